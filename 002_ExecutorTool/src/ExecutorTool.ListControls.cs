namespace ExecutorTool
{
    public partial class ExecutorTool : System.Windows.Forms.Form
    {

        internal virtual System.Windows.Forms.TextBox CreateFeedbackRID { get; set; }
        internal virtual System.Windows.Forms.Label Label9 { get; set; }
        internal virtual System.Windows.Forms.Label Label8 { get; set; }
        internal virtual System.Windows.Forms.Button CreateFeedbackButton { get; set; }
        internal virtual System.Windows.Forms.Label Label7 { get; set; }
        internal virtual System.Windows.Forms.TabPage TabPage4 { get; set; }
        internal virtual System.Windows.Forms.Label Label10 { get; set; }
        internal virtual System.Windows.Forms.RichTextBox ListNotificationsResult { get; set; }
        internal virtual System.Windows.Forms.CheckBox ListNotificationsUnreadCheckBox { get; set; }
        private System.Windows.Forms.Button withEventsField_ListNotificationsButton;
        internal virtual System.Windows.Forms.Button ListNotificationsButton
        {
            get
            {
                return withEventsField_ListNotificationsButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListNotificationsButton_Click;
                if (withEventsField_ListNotificationsButton != null)
                {
                    withEventsField_ListNotificationsButton.Click -= handler;
                }

                withEventsField_ListNotificationsButton = value;
                if (withEventsField_ListNotificationsButton != null)
                {
                    withEventsField_ListNotificationsButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage24 { get; set; }
        private System.Windows.Forms.Button withEventsField_PutInProcessButton;
        internal virtual System.Windows.Forms.Button PutInProcessButton
        {
            get
            {
                return withEventsField_PutInProcessButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = PutInProcessButton_Click;
                if (withEventsField_PutInProcessButton != null)
                {
                    withEventsField_PutInProcessButton.Click -= handler;
                }

                withEventsField_PutInProcessButton = value;
                if (withEventsField_PutInProcessButton != null)
                {
                    withEventsField_PutInProcessButton.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button withEventsField_NextPageButton;
        internal virtual System.Windows.Forms.Button NextPageButton
        {
            get
            {
                return withEventsField_NextPageButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = NextMonthButton_Click;
                if (withEventsField_NextPageButton != null)
                {
                    withEventsField_NextPageButton.Click -= handler;
                }

                withEventsField_NextPageButton = value;
                if (withEventsField_NextPageButton != null)
                {
                    withEventsField_NextPageButton.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button withEventsField_PreviousPageButton;
        internal virtual System.Windows.Forms.Button PreviousPageButton
        {
            get
            {
                return withEventsField_PreviousPageButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = PreviousMonthButton_Click;
                if (withEventsField_PreviousPageButton != null)
                {
                    withEventsField_PreviousPageButton.Click -= handler;
                }

                withEventsField_PreviousPageButton = value;
                if (withEventsField_PreviousPageButton != null)
                {
                    withEventsField_PreviousPageButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox ListOpenPrescriptionsPatientIdTextBox { get; set; }
        internal virtual System.Windows.Forms.Label PutInProcessPatientIDLabel { get; set; }
        internal virtual System.Windows.Forms.ComboBox ListOpenPrescriptionsBreakTheGlassComboBox { get; set; }
        internal virtual System.Windows.Forms.Label ListOpenPrescriptionsBreakTheGlassLabel { get; set; }
        internal virtual System.Windows.Forms.TextBox ListOpenPrescriptionsBreakTheGlassTextBox { get; set; }
        private System.Windows.Forms.DataGridView withEventsField_GetOpenPrescriptionsListView;
        internal virtual System.Windows.Forms.DataGridView GetOpenPrescriptionsListView
        {
            get
            {
                return withEventsField_GetOpenPrescriptionsListView;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DataGridViewCellEventHandler handler = GetOpenPrescriptionsListView_CellContentClick;
                if (withEventsField_GetOpenPrescriptionsListView != null)
                {
                    withEventsField_GetOpenPrescriptionsListView.CellContentClick -= handler;
                }

                withEventsField_GetOpenPrescriptionsListView = value;
                if (withEventsField_GetOpenPrescriptionsListView != null)
                {
                    withEventsField_GetOpenPrescriptionsListView.CellContentClick += handler;
                }
            }
        }

        private System.Windows.Forms.DataGridView withEventsField_ListMandatesView;
        internal virtual System.Windows.Forms.DataGridView ListMandatesView
        {
            get
            {
                return withEventsField_ListMandatesView;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DataGridViewCellEventHandler handler = ListManatesView_CellContentClick;
                if (withEventsField_ListMandatesView != null)
                {
                    withEventsField_ListMandatesView.CellContentClick -= handler;
                }

                withEventsField_ListMandatesView = value;
                if (withEventsField_ListMandatesView != null)
                {
                    withEventsField_ListMandatesView.CellContentClick += handler;
                }
            }
        }

        private System.Windows.Forms.Button withEventsField_GetOpenPrescriptionsListButton;
        internal virtual System.Windows.Forms.Button GetOpenPrescriptionsListButton
        {
            get
            {
                return withEventsField_GetOpenPrescriptionsListButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = GetOpenPrescriptionsListButton_Click;
                if (withEventsField_GetOpenPrescriptionsListButton != null)
                {
                    withEventsField_GetOpenPrescriptionsListButton.Click -= handler;
                }

                withEventsField_GetOpenPrescriptionsListButton = value;
                if (withEventsField_GetOpenPrescriptionsListButton != null)
                {
                    withEventsField_GetOpenPrescriptionsListButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage25 { get; set; }
        internal virtual System.Windows.Forms.RichTextBox GetRidInProcessRichTextBox { get; set; }
        private System.Windows.Forms.Button withEventsField_GetRidInProcessButton;
        internal virtual System.Windows.Forms.Button GetRidInProcessButton
        {
            get
            {
                return withEventsField_GetRidInProcessButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = GetRidInProcessButton_Click;
                if (withEventsField_GetRidInProcessButton != null)
                {
                    withEventsField_GetRidInProcessButton.Click -= handler;
                }

                withEventsField_GetRidInProcessButton = value;
                if (withEventsField_GetRidInProcessButton != null)
                {
                    withEventsField_GetRidInProcessButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage26 { get; set; }
        internal virtual System.Windows.Forms.RichTextBox ListRidsHistoryRichTextBox { get; set; }

        internal virtual System.Windows.Forms.TextBox ListRidsHistoryTextBox { get; set; }
        private System.Windows.Forms.Button withEventsField_ListRidsHistoryButton;
        internal virtual System.Windows.Forms.Button ListRidsHistoryButton
        {
            get
            {
                return withEventsField_ListRidsHistoryButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListRidsHistoryButton_Click;
                if (withEventsField_ListRidsHistoryButton != null)
                {
                    withEventsField_ListRidsHistoryButton.Click -= handler;
                }

                withEventsField_ListRidsHistoryButton = value;
                if (withEventsField_ListRidsHistoryButton != null)
                {
                    withEventsField_ListRidsHistoryButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label ListRidsHistoryLabel { get; set; }
        internal virtual System.Windows.Forms.Label ListRidsHistoryMonthLabel { get; set; }
        internal virtual System.Windows.Forms.Label ListRidsInProcessPageNumberLabel { get; set; }
        private System.Windows.Forms.Button withEventsField_ListRidsHistoryNextPageButton;
        internal virtual System.Windows.Forms.Button ListRidsHistoryNextPageButton
        {
            get
            {
                return withEventsField_ListRidsHistoryNextPageButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListRidsHistoryNextMonthButton_Click;
                if (withEventsField_ListRidsHistoryNextPageButton != null)
                {
                    withEventsField_ListRidsHistoryNextPageButton.Click -= handler;
                }

                withEventsField_ListRidsHistoryNextPageButton = value;
                if (withEventsField_ListRidsHistoryNextPageButton != null)
                {
                    withEventsField_ListRidsHistoryNextPageButton.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button withEventsField_ListRidsHistoryPreviousPageButton;
        internal virtual System.Windows.Forms.Button ListRidsHistoryPreviousPageButton
        {
            get
            {
                return withEventsField_ListRidsHistoryPreviousPageButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListRidsHistoryPreviousMonthButton_Click;
                if (withEventsField_ListRidsHistoryPreviousPageButton != null)
                {
                    withEventsField_ListRidsHistoryPreviousPageButton.Click -= handler;
                }

                withEventsField_ListRidsHistoryPreviousPageButton = value;
                if (withEventsField_ListRidsHistoryPreviousPageButton != null)
                {
                    withEventsField_ListRidsHistoryPreviousPageButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox ListRidsHistoryCheckBox { get; set; }
        internal virtual System.Windows.Forms.Label ListRidsHistoryBreakTheGlassLabel { get; set; }
        internal virtual System.Windows.Forms.ComboBox ListRidsHistoryBreakTheGlassComboBox { get; set; }
        internal virtual System.Windows.Forms.TextBox ListRidsHistoryBreakTheGlassTextBox { get; set; }
        internal virtual System.Windows.Forms.TabPage TabPage27 { get; set; }
        internal virtual System.Windows.Forms.RichTextBox GetAllReservationsRichTextBox { get; set; }
        private System.Windows.Forms.Button withEventsField_GetReservationsButton;
        internal virtual System.Windows.Forms.Button GetReservationsButton
        {
            get
            {
                return withEventsField_GetReservationsButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = GetReservationsButton_Click;
                if (withEventsField_GetReservationsButton != null)
                {
                    withEventsField_GetReservationsButton.Click -= handler;
                }

                withEventsField_GetReservationsButton = value;
                if (withEventsField_GetReservationsButton != null)
                {
                    withEventsField_GetReservationsButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage28 { get; set; }
        internal virtual System.Windows.Forms.RichTextBox ListMandatesRichTextBox { get; set; }
        private System.Windows.Forms.Button withEventsField_ListMandatesButton;
        internal virtual System.Windows.Forms.Button ListMandatesButton
        {
            get
            {
                return withEventsField_ListMandatesButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ListMandatesButton_Click;
                if (withEventsField_ListMandatesButton != null)
                {
                    withEventsField_ListMandatesButton.Click -= handler;
                }

                withEventsField_ListMandatesButton = value;
                if (withEventsField_ListMandatesButton != null)
                {
                    withEventsField_ListMandatesButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label ListMandesNextPageLabel { get; set; }
        internal virtual System.Windows.Forms.Label ListMandateHolderIdLabel { get; set; }
        internal virtual System.Windows.Forms.TextBox MandateHolderIdTextBox { get; set; }
        private System.Windows.Forms.Button withEventsField_GetRidsInProcessNextButton;
        internal virtual System.Windows.Forms.Button GetRidsInProcessNextButton
        {
            get
            {
                return withEventsField_GetRidsInProcessNextButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = GetRidsInProcessNextButton_Click;
                if (withEventsField_GetRidsInProcessNextButton != null)
                {
                    withEventsField_GetRidsInProcessNextButton.Click -= handler;
                }

                withEventsField_GetRidsInProcessNextButton = value;
                if (withEventsField_GetRidsInProcessNextButton != null)
                {
                    withEventsField_GetRidsInProcessNextButton.Click += handler;
                }
            }
        }

        private System.Windows.Forms.Button withEventsField_GetRidsInProcessPreviousButton;
        internal virtual System.Windows.Forms.Button GetRidsInProcessPreviousButton
        {
            get
            {
                return withEventsField_GetRidsInProcessPreviousButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = GetRidsInProcessPreviousButton_Click;
                if (withEventsField_GetRidsInProcessPreviousButton != null)
                {
                    withEventsField_GetRidsInProcessPreviousButton.Click -= handler;
                }

                withEventsField_GetRidsInProcessPreviousButton = value;
                if (withEventsField_GetRidsInProcessPreviousButton != null)
                {
                    withEventsField_GetRidsInProcessPreviousButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox ListOpenPrescriptionsMandateHolderTextBox { get; set; }
        internal virtual System.Windows.Forms.Label ListOpenPrescriptionsMandateHolderLabel { get; set; }
        private System.Windows.Forms.DataGridView withEventsField_ListReservationsDataGridView;
        internal virtual System.Windows.Forms.DataGridView ListReservationsDataGridView
        {
            get
            {
                return withEventsField_ListReservationsDataGridView;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DataGridViewCellEventHandler handler = ListReservationsDataGridView_CellContentClick;
                if (withEventsField_ListReservationsDataGridView != null)
                {
                    withEventsField_ListReservationsDataGridView.CellContentClick -= handler;
                }

                withEventsField_ListReservationsDataGridView = value;
                if (withEventsField_ListReservationsDataGridView != null)
                {
                    withEventsField_ListReservationsDataGridView.CellContentClick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label ListOpenPrescriptionsPageNumberLabel { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn RIDColumn { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn PrescriberColumn { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn DateColumn { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn ExpirationDate { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn { get; set; }
        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn ListOpenPrescriptionsVision { get; set; }
        internal virtual System.Windows.Forms.DataGridViewButtonColumn ViewColumn { get; set; }
        internal virtual System.Windows.Forms.DataGridViewCheckBoxColumn ChkboxColumn { get; set; }
    }
}
