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
            Application.Run(new ExecutorTool());
        }
    }
}
