using System;
using System.Windows.Forms;

namespace ExecutorTool
{
    /// <summary>
    /// Entry point: opens the executor's tool window. The command line (-config=, -configValidation=,
    /// -mock=true) is read by the form itself through Interaction.Command().
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new StartedExecutorTool());
        }

        /// <summary>
        /// The form loads its config when it is activated. Under X11 without a window manager
        /// (xvfb-run) no window is ever activated, so a shown form that is not the active one
        /// raises Activated once itself.
        /// </summary>
        private sealed class StartedExecutorTool : ExecutorTool
        {
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                if (Form.ActiveForm != this)
                    OnActivated(e);
            }
        }
    }
}
