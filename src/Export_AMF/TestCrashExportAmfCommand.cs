/*
 * Defines a hidden, transparent Rhino command whose only behavior is to throw an
 * ApplicationException when run, so it never returns a Result.
 */
using System;
using System.Runtime.InteropServices;
using Rhino;
using Rhino.Commands;
using Rhino.FileIO;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;

using Rhino.Display;
using System.Security.Permissions;
using System.IO.Compression;


namespace Export_AMF
{
    /// <summary>
    /// Transparent lets the command run while another command is active.
    /// </summary>
    [CommandStyle(Style.Hidden | Style.Transparent)]
    [System.Runtime.InteropServices.Guid("A19662E9-D9BB-487C-A55E-78B481A5629F")]
    public class TestCrashExportAmfCommand : Command
    {
        public override string EnglishName
        {
            // Rhino matches this name when the command is typed.
            get { return "TestCrashExport_AMF"; }
        }

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            throw new ApplicationException("Yuk");
        }
    }
}
