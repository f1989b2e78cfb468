/*
 * Runs the TestCrashExport_AMF command through the stub's RunScript and expects an
 * ApplicationException with message "Yuk" to reach the caller.
 */
using System;
using Rhino;
using Xunit;

namespace Export_AMF.Tests
{
    public class TestCrashExportAmfCommandTests
    {
        [Fact]
        public void RunningTheCommandThrowsYuk()
        {
            var plugIn = typeof(TestCrashExportAmfCommand).Assembly;
            var e = Assert.Throws<ApplicationException>(() => RhinoApp.RunScript(plugIn, "TestCrashExport_AMF"));
            Assert.Equal("Yuk", e.Message);
        }
    }
}
