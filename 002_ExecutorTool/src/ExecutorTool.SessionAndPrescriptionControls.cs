namespace ExecutorTool
{
    public partial class ExecutorTool : global::System.Windows.Forms.Form
    {
        internal virtual global::System.Windows.Forms.TabPage TabPage8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabControl TabControl2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label26 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox RichtxtArchivePrescriptionCommentSGUID { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label31 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox RichtxtArchivePrescriptionCommentDGUID { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button4 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label32 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox RichtxtArchivePrescriptionCommentRid { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label34 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox RichTextBox5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button Button10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage18 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabControl TabControl5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage20 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button btnFallbackSession
        {
            get { return _btnFallbackSession; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = btnFallbackSession_Click;
                if (_btnFallbackSession != null)
                    _btnFallbackSession.Click -= handler;
                _btnFallbackSession = value;
                if (_btnFallbackSession != null)
                    _btnFallbackSession.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Label Label35 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox txtSamlToken
        {
            get { return _txtSamlToken; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = txtSamlToken_TextChanged;
                if (_txtSamlToken != null)
                    _txtSamlToken.TextChanged -= handler;
                _txtSamlToken = value;
                if (_txtSamlToken != null)
                    _txtSamlToken.TextChanged += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button btnCreateSession
        {
            get { return _btnCreateSession; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = btnCreateSession_Click;
                if (_btnCreateSession != null)
                    _btnCreateSession.Click -= handler;
                _btnCreateSession = value;
                if (_btnCreateSession != null)
                    _btnCreateSession.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button LoginButton { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox LoginResponse { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button btnCreateFallbackSession { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label40 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader RIDColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader RIDColumnHeader1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader RIDColumnHeader2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader StatusColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader DateColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader ExpirationDateColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader ViewColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.ColumnHeader SelectColumnHeader { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.DataGridViewTextBoxColumn ExpirationDateColumn { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label79 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabControl tabPage { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage2
        {
            get { return _TabPage2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = TabPage2_Click;
                if (_TabPage2 != null)
                    _TabPage2.Click -= handler;
                _TabPage2 = value;
                if (_TabPage2 != null)
                    _TabPage2.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.TextBox ExpirationDateTextBox { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox GetPrescriptionPatient { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox GetPrescriptionPrescriber { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox GetPrescriptionDate { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TextBox GetPrescriptionRID { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label ExpirationDateLabel { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button GetAndMarkAsDeliveredButton
        {
            get { return _GetAndMarkAsDeliveredButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = GetAndMarkAsDeliveredButton_Click;
                if (_GetAndMarkAsDeliveredButton != null)
                    _GetAndMarkAsDeliveredButton.Click -= handler;
                _GetAndMarkAsDeliveredButton = value;
                if (_GetAndMarkAsDeliveredButton != null)
                    _GetAndMarkAsDeliveredButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button GetPrescriptionStatusButton
        {
            get { return _GetPrescriptionStatusButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = GetPrescriptionStatusButton_Click;
                if (_GetPrescriptionStatusButton != null)
                    _GetPrescriptionStatusButton.Click -= handler;
                _GetPrescriptionStatusButton = value;
                if (_GetPrescriptionStatusButton != null)
                    _GetPrescriptionStatusButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.CheckBox feedbackCheckbox { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button RevokeButton
        {
            get { return _RevokeButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = RevokeButton_Click;
                if (_RevokeButton != null)
                    _RevokeButton.Click -= handler;
                _RevokeButton = value;
                if (_RevokeButton != null)
                    _RevokeButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button MarkAsArchivedButton
        {
            get { return _MarkAsArchivedButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = MarkAsArchivedButton_Click;
                if (_MarkAsArchivedButton != null)
                    _MarkAsArchivedButton.Click -= handler;
                _MarkAsArchivedButton = value;
                if (_MarkAsArchivedButton != null)
                    _MarkAsArchivedButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button MarkAsUndeliveredButton
        {
            get { return _MarkAsUndeliveredButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = MarkAsUndeliveredButton_Click;
                if (_MarkAsUndeliveredButton != null)
                    _MarkAsUndeliveredButton.Click -= handler;
                _MarkAsUndeliveredButton = value;
                if (_MarkAsUndeliveredButton != null)
                    _MarkAsUndeliveredButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button MarkAsDeliveredButton
        {
            get { return _MarkAsDeliveredButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = MarkAsDeliveredButton_Click;
                if (_MarkAsDeliveredButton != null)
                    _MarkAsDeliveredButton.Click -= handler;
                _MarkAsDeliveredButton = value;
                if (_MarkAsDeliveredButton != null)
                    _MarkAsDeliveredButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.Button GetPrescriptionButton
        {
            get { return _GetPrescriptionButton; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = GetPrescriptionButton_Click;
                if (_GetPrescriptionButton != null)
                    _GetPrescriptionButton.Click -= handler;
                _GetPrescriptionButton = value;
                if (_GetPrescriptionButton != null)
                    _GetPrescriptionButton.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.TabControl TabControl1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox GetprescriptionContent { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox txtInsurabilityOrchestration { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label4 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Label Label2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.TabPage TabPage3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.Button CreateFeedbackBtn
        {
            get { return _CreateFeedbackBtn; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = CreateFeedbackBtn_Click;
                if (_CreateFeedbackBtn != null)
                    _CreateFeedbackBtn.Click -= handler;
                _CreateFeedbackBtn = value;
                if (_CreateFeedbackBtn != null)
                    _CreateFeedbackBtn.Click += handler;
            }
        }
        internal virtual global::System.Windows.Forms.TextBox CreateFeedbackPrescriber { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
        internal virtual global::System.Windows.Forms.RichTextBox CreateFeedbackContent { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }
    }
}
