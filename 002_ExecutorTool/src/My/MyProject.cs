namespace ExecutorTool.My
{
    /// <summary>
    /// The default form instances the converted VB code reaches through My.MyProject.Forms.
    /// </summary>
    internal static class MyProject
    {
        internal static class Forms
        {
            private static PopupDialog popupDialog;

            internal static PopupDialog PopupDialog
            {
                get
                {
                    if (popupDialog == null || popupDialog.IsDisposed)
                        popupDialog = new PopupDialog();
                    return popupDialog;
                }
            }
        }
    }
}
