namespace MDTComm.My
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.Devices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("MyTemplate", "8.0.0.0")]
    internal class MyComputer : Computer
    {
        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer()
        {
        }
    }
}
