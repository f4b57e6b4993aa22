namespace FENRERIO
{
    public sealed partial class FENRERIO
    {
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;

        internal Microsoft.Office.Interop.Outlook.Application Application;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public FENRERIO(global::Microsoft.Office.Tools.Outlook.Factory factory, global::System.IServiceProvider serviceProvider) :
                base(factory, serviceProvider)
        {
            Globals.Factory = factory;
        }
    }

    internal sealed partial class Globals
    {
        private Globals()
        {
        }

        internal static FENRERIO FENRERIO { get; set; }

        internal static global::Microsoft.Office.Tools.Outlook.Factory Factory { get; set; }
    }
}
