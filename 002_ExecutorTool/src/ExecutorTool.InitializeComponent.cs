/*
 * Builds the Executor Tool window as nested tabs for session creation and for prescription,
 * feedback, notification, reservation and mandate screens.
 */
namespace ExecutorTool
{
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public partial class ExecutorTool : Form
    {
        /// <summary>
        /// Layout stays suspended and the three grids stay in BeginInit until every property is
        /// set, so the form lays out once at the end.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorTool));
            TabPage8 = new TabPage();
            tabPage = new TabControl();
            TabPage2 = new TabPage();
            GetPrescriptionMandateHolderTypeComboBox = new ComboBox();
            Label18 = new System.Windows.Forms.Label();
            GetPrescriptionMandateHolderIdTextBox = new TextBox();
            Label12 = new System.Windows.Forms.Label();
            ExpirationDateTextBox = new TextBox();
            GetPrescriptionPatient = new TextBox();
            GetPrescriptionPrescriber = new TextBox();
            GetPrescriptionDate = new TextBox();
            GetPrescriptionRID = new TextBox();
            ExpirationDateLabel = new System.Windows.Forms.Label();
            GetAndMarkAsDeliveredButton = new Button();
            GetPrescriptionStatusButton = new Button();
            feedbackCheckbox = new CheckBox();
            RevokeButton = new Button();
            MarkAsArchivedButton = new Button();
            MarkAsUndeliveredButton = new Button();
            MarkAsDeliveredButton = new Button();
            GetPrescriptionButton = new Button();
            TabControl1 = new TabControl();
            TabPage5 = new TabPage();
            GetprescriptionContent = new RichTextBox();
            TabPage6 = new TabPage();
            txtInsurabilityOrchestration = new RichTextBox();
            Label6 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            TabPage3 = new TabPage();
            CreateFeedbackMandateHolderTypeComboBox = new ComboBox();
            Label17 = new System.Windows.Forms.Label();
            CreateFeedbackMandateHolderIdTextBox = new TextBox();
            Label11 = new System.Windows.Forms.Label();
            CreateFeedbackBtn = new Button();
            CreateFeedbackPrescriber = new TextBox();
            CreateFeedbackContent = new RichTextBox();
            CreateFeedbackRID = new TextBox();
            Label9 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            CreateFeedbackButton = new Button();
            Label7 = new System.Windows.Forms.Label();
            TabPage4 = new TabPage();
            ListNotificationMandateHolderTypeComboBox = new ComboBox();
            Label19 = new System.Windows.Forms.Label();
            ListNotificationMandateHolderIdTextBox = new TextBox();
            Label13 = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            ListNotificationsResult = new RichTextBox();
            ListNotificationsUnreadCheckBox = new CheckBox();
            ListNotificationsButton = new Button();
            TabPage24 = new TabPage();
            ListOpenPrescriptionsMandateHolderTypeComboBox = new ComboBox();
            Label20 = new System.Windows.Forms.Label();
            ListOpenPrescriptionsMandateHolderTextBox = new TextBox();
            ListOpenPrescriptionsMandateHolderLabel = new System.Windows.Forms.Label();
            PutInProcessButton = new Button();
            ListOpenPrescriptionsPageNumberLabel = new System.Windows.Forms.Label();
            NextPageButton = new Button();
            PreviousPageButton = new Button();
            ListOpenPrescriptionsPatientIdTextBox = new TextBox();
            PutInProcessPatientIDLabel = new System.Windows.Forms.Label();
            ListOpenPrescriptionsBreakTheGlassLabel = new System.Windows.Forms.Label();
            ListOpenPrescriptionsBreakTheGlassComboBox = new ComboBox();
            ListOpenPrescriptionsBreakTheGlassTextBox = new TextBox();
            GetOpenPrescriptionsListView = new DataGridView();
            RIDColumn = new DataGridViewTextBoxColumn();
            PrescriberColumn = new DataGridViewTextBoxColumn();
            DateColumn = new DataGridViewTextBoxColumn();
            ExpirationDate = new DataGridViewTextBoxColumn();
            StatusColumn = new DataGridViewTextBoxColumn();
            ListOpenPrescriptionsVision = new DataGridViewTextBoxColumn();
            ViewColumn = new DataGridViewButtonColumn();
            ChkboxColumn = new DataGridViewCheckBoxColumn();
            GetOpenPrescriptionsListButton = new Button();
            TabPage25 = new TabPage();
            ListRidsInProcessMandateHolderTypeComboBox = new ComboBox();
            Label21 = new System.Windows.Forms.Label();
            ListRidsInProcessMandateHolderIdTextBox = new TextBox();
            Label14 = new System.Windows.Forms.Label();
            GetRidsInProcessNextButton = new Button();
            GetRidsInProcessPreviousButton = new Button();
            GetRidInProcessRichTextBox = new RichTextBox();
            GetRidInProcessButton = new Button();
            ListRidsInProcessPageNumberLabel = new System.Windows.Forms.Label();
            TabPage26 = new TabPage();
            ListRidsHisotryMandateHolderTypeComboBox = new ComboBox();
            Label22 = new System.Windows.Forms.Label();
            ListRidsHistoryMandateHolderIdTextBox = new TextBox();
            Label15 = new System.Windows.Forms.Label();
            ListRidsHistoryRichTextBox = new RichTextBox();
            ListRidsHistoryTextBox = new TextBox();
            ListRidsHistoryButton = new Button();
            ListRidsHistoryLabel = new System.Windows.Forms.Label();
            ListRidsHistoryMonthLabel = new System.Windows.Forms.Label();
            ListRidsHistoryNextPageButton = new Button();
            ListRidsHistoryPreviousPageButton = new Button();
            ListRidsHistoryCheckBox = new CheckBox();
            ListRidsHistoryBreakTheGlassLabel = new System.Windows.Forms.Label();
            ListRidsHistoryBreakTheGlassComboBox = new ComboBox();
            ListRidsHistoryBreakTheGlassTextBox = new TextBox();
            TabPage27 = new TabPage();
            ReservationsMandateHolderTypeComboBox = new ComboBox();
            Label23 = new System.Windows.Forms.Label();
            ReservationsMandateHolderIdTextBox = new TextBox();
            Label16 = new System.Windows.Forms.Label();
            DisableCalendarCheckbox = new CheckBox();
            SelectedListReservationsStartDateLabel = new System.Windows.Forms.Label();
            listReservationStartDate = new MonthCalendar();
            ExpirtionDateLabel = new System.Windows.Forms.Label();
            ListReservationsPageNumberLabel = new System.Windows.Forms.Label();
            ListReservationsNextPageButton = new Button();
            ListReservationsPreviousPageButton = new Button();
            ListReservationsDataGridView = new DataGridView();
            ReservationsRIDColumn = new DataGridViewTextBoxColumn();
            ReservationPresciberColumn = new DataGridViewTextBoxColumn();
            ReservationExecutorColumn = new DataGridViewTextBoxColumn();
            ReservationPatientColumn = new DataGridViewTextBoxColumn();
            CreationdateReservation = new DataGridViewTextBoxColumn();
            LastUpdateReservation = new DataGridViewTextBoxColumn();
            CreationDatePrescription = new DataGridViewTextBoxColumn();
            PresccriptionExpirationDate = new DataGridViewTextBoxColumn();
            PrescriptionStatus = new DataGridViewTextBoxColumn();
            Vision = new DataGridViewTextBoxColumn();
            Telephone = new DataGridViewTextBoxColumn();
            Email = new DataGridViewTextBoxColumn();
            ContactPreference = new DataGridViewTextBoxColumn();
            ViewReservationColumn = new DataGridViewButtonColumn();
            GetAllReservationsRichTextBox = new RichTextBox();
            GetReservationsButton = new Button();
            TabPage28 = new TabPage();
            ResetMandatesButton = new Button();
            MandateHolderIdTextBox = new TextBox();
            ListMandateHolderIdLabel = new System.Windows.Forms.Label();
            ListMandatesButton = new Button();
            ListMandesNextPageLabel = new System.Windows.Forms.Label();
            ListMandatesView = new DataGridView();
            RowId = new DataGridViewTextBoxColumn();
            MandateHolderId = new DataGridViewTextBoxColumn();
            MandateHolderType = new DataGridViewTextBoxColumn();
            PatientId = new DataGridViewTextBoxColumn();
            PatientFirstname = new DataGridViewTextBoxColumn();
            PatientLastname = new DataGridViewTextBoxColumn();
            SelectMandate = new DataGridViewButtonColumn();
            ListMandatesRichTextBox = new RichTextBox();
            ExpirationDateColumn = new DataGridViewTextBoxColumn();
            RIDColumnHeader = new ColumnHeader();
            RIDColumnHeader1 = new ColumnHeader();
            RIDColumnHeader2 = new ColumnHeader();
            StatusColumnHeader = new ColumnHeader();
            DateColumnHeader = new ColumnHeader();
            ExpirationDateColumnHeader = new ColumnHeader();
            ViewColumnHeader = new ColumnHeader();
            SelectColumnHeader = new ColumnHeader();
            TabControl2 = new TabControl();
            TabPage18 = new TabPage();
            TabControl5 = new TabControl();
            TabPage20 = new TabPage();
            Label40 = new System.Windows.Forms.Label();
            btnFallbackSession = new Button();
            Label35 = new System.Windows.Forms.Label();
            txtSamlToken = new RichTextBox();
            btnCreateSession = new Button();
            Button1 = new Button();
            Label26 = new System.Windows.Forms.Label();
            RichtxtArchivePrescriptionCommentSGUID = new RichTextBox();
            Button2 = new Button();
            Button3 = new Button();
            Label31 = new System.Windows.Forms.Label();
            RichtxtArchivePrescriptionCommentDGUID = new RichTextBox();
            Button4 = new Button();
            Button5 = new Button();
            Label32 = new System.Windows.Forms.Label();
            RichtxtArchivePrescriptionCommentRid = new RichTextBox();
            Button6 = new Button();
            Button9 = new Button();
            Label34 = new System.Windows.Forms.Label();
            RichTextBox5 = new RichTextBox();
            Button10 = new Button();
            LoginButton = new Button();
            LoginResponse = new RichTextBox();
            Label1 = new System.Windows.Forms.Label();
            btnCreateFallbackSession = new Button();
            Label24 = new System.Windows.Forms.Label();
            VisionTextBox = new TextBox();
            TabPage8.SuspendLayout();
            tabPage.SuspendLayout();
            TabPage2.SuspendLayout();
            TabControl1.SuspendLayout();
            TabPage5.SuspendLayout();
            TabPage6.SuspendLayout();
            TabPage3.SuspendLayout();
            TabPage4.SuspendLayout();
            TabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GetOpenPrescriptionsListView).BeginInit();
            TabPage25.SuspendLayout();
            TabPage26.SuspendLayout();
            TabPage27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListReservationsDataGridView).BeginInit();
            TabPage28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListMandatesView).BeginInit();
            TabControl2.SuspendLayout();
            TabPage18.SuspendLayout();
            TabControl5.SuspendLayout();
            TabPage20.SuspendLayout();
            SuspendLayout();
            // 
            // TabPage8
            // 
            TabPage8.Controls.Add(tabPage);
            TabPage8.Location = new Point(4, 25);
            TabPage8.Margin = new Padding(4, 4, 4, 4);
            TabPage8.Name = "TabPage8";
            TabPage8.Size = new Size(1101, 626);
            TabPage8.TabIndex = 0;
            TabPage8.Text = "Recipe";
            TabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage
            // 
            tabPage.Controls.Add(TabPage2);
            tabPage.Controls.Add(TabPage3);
            tabPage.Controls.Add(TabPage4);
            tabPage.Controls.Add(TabPage24);
            tabPage.Controls.Add(TabPage25);
            tabPage.Controls.Add(TabPage26);
            tabPage.Controls.Add(TabPage27);
            tabPage.Controls.Add(TabPage28);
            tabPage.Location = new Point(4, 4);
            tabPage.Margin = new Padding(4, 4, 4, 4);
            tabPage.Name = "tabPage";
            tabPage.SelectedIndex = 0;
            tabPage.Size = new Size(1091, 603);
            tabPage.TabIndex = 1;
            //
            // TabPage2
            // 
            TabPage2.Controls.Add(VisionTextBox);
            TabPage2.Controls.Add(Label24);
            TabPage2.Controls.Add(GetPrescriptionMandateHolderTypeComboBox);
            TabPage2.Controls.Add(Label18);
            TabPage2.Controls.Add(GetPrescriptionMandateHolderIdTextBox);
            TabPage2.Controls.Add(Label12);
            TabPage2.Controls.Add(ExpirationDateTextBox);
            TabPage2.Controls.Add(GetPrescriptionPatient);
            TabPage2.Controls.Add(GetPrescriptionPrescriber);
            TabPage2.Controls.Add(GetPrescriptionDate);
            TabPage2.Controls.Add(GetPrescriptionRID);
            TabPage2.Controls.Add(ExpirationDateLabel);
            TabPage2.Controls.Add(GetAndMarkAsDeliveredButton);
            TabPage2.Controls.Add(GetPrescriptionStatusButton);
            TabPage2.Controls.Add(feedbackCheckbox);
            TabPage2.Controls.Add(RevokeButton);
            TabPage2.Controls.Add(MarkAsArchivedButton);
            TabPage2.Controls.Add(MarkAsUndeliveredButton);
            TabPage2.Controls.Add(MarkAsDeliveredButton);
            TabPage2.Controls.Add(GetPrescriptionButton);
            TabPage2.Controls.Add(TabControl1);
            TabPage2.Controls.Add(Label6);
            TabPage2.Controls.Add(Label5);
            TabPage2.Controls.Add(Label4);
            TabPage2.Controls.Add(Label2);
            TabPage2.Location = new Point(4, 25);
            TabPage2.Margin = new Padding(4, 4, 4, 4);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(4, 4, 4, 4);
            TabPage2.Size = new Size(1083, 574);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Get Prescription";
            TabPage2.UseVisualStyleBackColor = true;
            // 
            // GetPrescriptionMandateHolderTypeComboBox
            // 
            GetPrescriptionMandateHolderTypeComboBox.Location = new Point(657, 105);
            GetPrescriptionMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            GetPrescriptionMandateHolderTypeComboBox.Name = "GetPrescriptionMandateHolderTypeComboBox";
            GetPrescriptionMandateHolderTypeComboBox.Size = new Size(116, 24);
            GetPrescriptionMandateHolderTypeComboBox.TabIndex = 61;
            //
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Location = new Point(513, 108);
            Label18.Name = "Label18";
            Label18.Size = new Size(137, 17);
            Label18.TabIndex = 60;
            Label18.Text = "MandateHolderType";
            //
            // GetPrescriptionMandateHolderIdTextBox
            // 
            GetPrescriptionMandateHolderIdTextBox.Location = new Point(657, 74);
            GetPrescriptionMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            GetPrescriptionMandateHolderIdTextBox.Name = "GetPrescriptionMandateHolderIdTextBox";
            GetPrescriptionMandateHolderIdTextBox.Size = new Size(116, 22);
            GetPrescriptionMandateHolderIdTextBox.TabIndex = 57;
            //
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new Point(513, 78);
            Label12.Name = "Label12";
            Label12.Size = new Size(116, 17);
            Label12.TabIndex = 56;
            Label12.Text = "MandateHolderId";
            //
            // ExpirationDateTextBox
            // 
            ExpirationDateTextBox.Location = new Point(332, 78);
            ExpirationDateTextBox.Margin = new Padding(4, 4, 4, 4);
            ExpirationDateTextBox.Name = "ExpirationDateTextBox";
            ExpirationDateTextBox.ReadOnly = true;
            ExpirationDateTextBox.Size = new Size(132, 22);
            ExpirationDateTextBox.TabIndex = 53;
            //
            // GetPrescriptionPatient
            // 
            GetPrescriptionPatient.Location = new Point(569, 38);
            GetPrescriptionPatient.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionPatient.Name = "GetPrescriptionPatient";
            GetPrescriptionPatient.ReadOnly = true;
            GetPrescriptionPatient.Size = new Size(132, 22);
            GetPrescriptionPatient.TabIndex = 10;
            //
            // GetPrescriptionPrescriber
            // 
            GetPrescriptionPrescriber.Location = new Point(332, 38);
            GetPrescriptionPrescriber.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionPrescriber.Name = "GetPrescriptionPrescriber";
            GetPrescriptionPrescriber.ReadOnly = true;
            GetPrescriptionPrescriber.Size = new Size(132, 22);
            GetPrescriptionPrescriber.TabIndex = 8;
            //
            // GetPrescriptionDate
            // 
            GetPrescriptionDate.Location = new Point(69, 38);
            GetPrescriptionDate.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionDate.Name = "GetPrescriptionDate";
            GetPrescriptionDate.ReadOnly = true;
            GetPrescriptionDate.Size = new Size(132, 22);
            GetPrescriptionDate.TabIndex = 6;
            //
            // GetPrescriptionRID
            // 
            GetPrescriptionRID.Location = new Point(69, 0);
            GetPrescriptionRID.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionRID.Name = "GetPrescriptionRID";
            GetPrescriptionRID.Size = new Size(132, 22);
            GetPrescriptionRID.TabIndex = 1;
            GetPrescriptionRID.Text = "BEPPA1B2C3D4";
            //
            // ExpirationDateLabel
            // 
            ExpirationDateLabel.AutoSize = true;
            ExpirationDateLabel.Location = new Point(228, 78);
            ExpirationDateLabel.Margin = new Padding(4, 0, 4, 0);
            ExpirationDateLabel.Name = "ExpirationDateLabel";
            ExpirationDateLabel.Size = new Size(98, 17);
            ExpirationDateLabel.TabIndex = 52;
            ExpirationDateLabel.Text = "Expirationdate";
            //
            // GetAndMarkAsDeliveredButton
            // 
            GetAndMarkAsDeliveredButton.Location = new Point(443, -1);
            GetAndMarkAsDeliveredButton.Margin = new Padding(4, 4, 4, 4);
            GetAndMarkAsDeliveredButton.Name = "GetAndMarkAsDeliveredButton";
            GetAndMarkAsDeliveredButton.Size = new Size(192, 28);
            GetAndMarkAsDeliveredButton.TabIndex = 51;
            GetAndMarkAsDeliveredButton.Text = "Get And Mark As Delivered";
            GetAndMarkAsDeliveredButton.UseVisualStyleBackColor = true;
            //
            // GetPrescriptionStatusButton
            // 
            GetPrescriptionStatusButton.Location = new Point(335, 0);
            GetPrescriptionStatusButton.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionStatusButton.Name = "GetPrescriptionStatusButton";
            GetPrescriptionStatusButton.Size = new Size(100, 28);
            GetPrescriptionStatusButton.TabIndex = 19;
            GetPrescriptionStatusButton.Text = "Get status";
            GetPrescriptionStatusButton.UseVisualStyleBackColor = true;
            //
            // feedbackCheckbox
            // 
            feedbackCheckbox.AutoSize = true;
            feedbackCheckbox.Enabled = false;
            feedbackCheckbox.Location = new Point(723, 37);
            feedbackCheckbox.Margin = new Padding(4, 4, 4, 4);
            feedbackCheckbox.Name = "feedbackCheckbox";
            feedbackCheckbox.Size = new Size(144, 21);
            feedbackCheckbox.TabIndex = 16;
            feedbackCheckbox.Text = "Feedback Allowed";
            feedbackCheckbox.UseVisualStyleBackColor = true;
            //
            // RevokeButton
            // 
            RevokeButton.Location = new Point(383, 538);
            RevokeButton.Margin = new Padding(4, 4, 4, 4);
            RevokeButton.Name = "RevokeButton";
            RevokeButton.Size = new Size(159, 28);
            RevokeButton.TabIndex = 15;
            RevokeButton.Text = "Revoke";
            RevokeButton.UseVisualStyleBackColor = true;
            //
            // MarkAsArchivedButton
            // 
            MarkAsArchivedButton.Location = new Point(883, 538);
            MarkAsArchivedButton.Margin = new Padding(4, 4, 4, 4);
            MarkAsArchivedButton.Name = "MarkAsArchivedButton";
            MarkAsArchivedButton.Size = new Size(156, 28);
            MarkAsArchivedButton.TabIndex = 14;
            MarkAsArchivedButton.Text = "Mark As Archived";
            MarkAsArchivedButton.UseVisualStyleBackColor = true;
            //
            // MarkAsUndeliveredButton
            // 
            MarkAsUndeliveredButton.Location = new Point(717, 538);
            MarkAsUndeliveredButton.Margin = new Padding(4, 4, 4, 4);
            MarkAsUndeliveredButton.Name = "MarkAsUndeliveredButton";
            MarkAsUndeliveredButton.Size = new Size(157, 28);
            MarkAsUndeliveredButton.TabIndex = 13;
            MarkAsUndeliveredButton.Text = "Mark As Undelivered";
            MarkAsUndeliveredButton.UseVisualStyleBackColor = true;
            //
            // MarkAsDeliveredButton
            // 
            MarkAsDeliveredButton.Location = new Point(551, 538);
            MarkAsDeliveredButton.Margin = new Padding(4, 4, 4, 4);
            MarkAsDeliveredButton.Name = "MarkAsDeliveredButton";
            MarkAsDeliveredButton.Size = new Size(159, 28);
            MarkAsDeliveredButton.TabIndex = 12;
            MarkAsDeliveredButton.Text = "Mark As Delivered";
            MarkAsDeliveredButton.UseVisualStyleBackColor = true;
            //
            // GetPrescriptionButton
            // 
            GetPrescriptionButton.Location = new Point(227, -1);
            GetPrescriptionButton.Margin = new Padding(4, 4, 4, 4);
            GetPrescriptionButton.Name = "GetPrescriptionButton";
            GetPrescriptionButton.Size = new Size(100, 28);
            GetPrescriptionButton.TabIndex = 11;
            GetPrescriptionButton.Text = "Get";
            GetPrescriptionButton.UseVisualStyleBackColor = true;
            //
            // TabControl1
            // 
            TabControl1.Controls.Add(TabPage5);
            TabControl1.Controls.Add(TabPage6);
            TabControl1.Location = new Point(13, 128);
            TabControl1.Margin = new Padding(4, 4, 4, 4);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(1059, 402);
            TabControl1.TabIndex = 17;
            //
            // TabPage5
            // 
            TabPage5.Controls.Add(GetprescriptionContent);
            TabPage5.Location = new Point(4, 25);
            TabPage5.Margin = new Padding(4, 4, 4, 4);
            TabPage5.Name = "TabPage5";
            TabPage5.Padding = new Padding(4, 4, 4, 4);
            TabPage5.Size = new Size(1051, 373);
            TabPage5.TabIndex = 0;
            TabPage5.Text = "Prescription";
            TabPage5.UseVisualStyleBackColor = true;
            //
            // GetprescriptionContent
            // 
            GetprescriptionContent.Location = new Point(4, 4);
            GetprescriptionContent.Margin = new Padding(4, 4, 4, 4);
            GetprescriptionContent.Name = "GetprescriptionContent";
            GetprescriptionContent.Size = new Size(1048, 397);
            GetprescriptionContent.TabIndex = 3;
            GetprescriptionContent.Text = "";
            //
            // TabPage6
            // 
            TabPage6.Controls.Add(txtInsurabilityOrchestration);
            TabPage6.Location = new Point(4, 25);
            TabPage6.Margin = new Padding(4, 4, 4, 4);
            TabPage6.Name = "TabPage6";
            TabPage6.Padding = new Padding(4, 4, 4, 4);
            TabPage6.Size = new Size(1051, 373);
            TabPage6.TabIndex = 1;
            TabPage6.Text = "Insurability";
            TabPage6.UseVisualStyleBackColor = true;
            //
            // txtInsurabilityOrchestration
            // 
            txtInsurabilityOrchestration.Location = new Point(4, 4);
            txtInsurabilityOrchestration.Margin = new Padding(4, 4, 4, 4);
            txtInsurabilityOrchestration.Name = "txtInsurabilityOrchestration";
            txtInsurabilityOrchestration.Size = new Size(1039, 397);
            txtInsurabilityOrchestration.TabIndex = 4;
            txtInsurabilityOrchestration.Text = "";
            //
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(513, 42);
            Label6.Margin = new Padding(4, 0, 4, 0);
            Label6.Name = "Label6";
            Label6.Size = new Size(52, 17);
            Label6.TabIndex = 9;
            Label6.Text = "Patient";
            //
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new Point(255, 42);
            Label5.Margin = new Padding(4, 0, 4, 0);
            Label5.Name = "Label5";
            Label5.Size = new Size(73, 17);
            Label5.TabIndex = 7;
            Label5.Text = "Prescriber";
            //
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(13, 42);
            Label4.Margin = new Padding(4, 0, 4, 0);
            Label4.Name = "Label4";
            Label4.Size = new Size(38, 17);
            Label4.TabIndex = 5;
            Label4.Text = "Date";
            //
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(13, 4);
            Label2.Margin = new Padding(4, 0, 4, 0);
            Label2.Name = "Label2";
            Label2.Size = new Size(31, 17);
            Label2.TabIndex = 0;
            Label2.Text = "RID";
            //
            // TabPage3
            // 
            TabPage3.Controls.Add(CreateFeedbackMandateHolderTypeComboBox);
            TabPage3.Controls.Add(Label17);
            TabPage3.Controls.Add(CreateFeedbackMandateHolderIdTextBox);
            TabPage3.Controls.Add(Label11);
            TabPage3.Controls.Add(CreateFeedbackBtn);
            TabPage3.Controls.Add(CreateFeedbackPrescriber);
            TabPage3.Controls.Add(CreateFeedbackContent);
            TabPage3.Controls.Add(CreateFeedbackRID);
            TabPage3.Controls.Add(Label9);
            TabPage3.Controls.Add(Label8);
            TabPage3.Controls.Add(CreateFeedbackButton);
            TabPage3.Controls.Add(Label7);
            TabPage3.Location = new Point(4, 25);
            TabPage3.Margin = new Padding(4, 4, 4, 4);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new Size(1083, 574);
            TabPage3.TabIndex = 2;
            TabPage3.Text = "Create Feedback";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // CreateFeedbackMandateHolderTypeComboBox
            // 
            CreateFeedbackMandateHolderTypeComboBox.Location = new Point(768, 32);
            CreateFeedbackMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            CreateFeedbackMandateHolderTypeComboBox.Name = "CreateFeedbackMandateHolderTypeComboBox";
            CreateFeedbackMandateHolderTypeComboBox.Size = new Size(125, 24);
            CreateFeedbackMandateHolderTypeComboBox.TabIndex = 63;
            //
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Location = new Point(624, 32);
            Label17.Name = "Label17";
            Label17.Size = new Size(137, 17);
            Label17.TabIndex = 62;
            Label17.Text = "MandateHolderType";
            //
            // CreateFeedbackMandateHolderIdTextBox
            // 
            CreateFeedbackMandateHolderIdTextBox.Location = new Point(768, 2);
            CreateFeedbackMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            CreateFeedbackMandateHolderIdTextBox.Name = "CreateFeedbackMandateHolderIdTextBox";
            CreateFeedbackMandateHolderIdTextBox.Size = new Size(125, 22);
            CreateFeedbackMandateHolderIdTextBox.TabIndex = 59;
            //
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new Point(624, 5);
            Label11.Name = "Label11";
            Label11.Size = new Size(116, 17);
            Label11.TabIndex = 58;
            Label11.Text = "MandateHolderId";
            //
            // CreateFeedbackBtn
            // 
            CreateFeedbackBtn.Location = new Point(441, 4);
            CreateFeedbackBtn.Margin = new Padding(4, 4, 4, 4);
            CreateFeedbackBtn.Name = "CreateFeedbackBtn";
            CreateFeedbackBtn.Size = new Size(156, 28);
            CreateFeedbackBtn.TabIndex = 19;
            CreateFeedbackBtn.Text = "Create";
            CreateFeedbackBtn.UseVisualStyleBackColor = true;
            //
            // CreateFeedbackPrescriber
            // 
            CreateFeedbackPrescriber.Location = new Point(288, 5);
            CreateFeedbackPrescriber.Margin = new Padding(4, 4, 4, 4);
            CreateFeedbackPrescriber.Name = "CreateFeedbackPrescriber";
            CreateFeedbackPrescriber.Size = new Size(132, 22);
            CreateFeedbackPrescriber.TabIndex = 18;
            CreateFeedbackPrescriber.Text = "10998810001";
            //
            // CreateFeedbackContent
            // 
            CreateFeedbackContent.Location = new Point(0, 68);
            CreateFeedbackContent.Margin = new Padding(4, 4, 4, 4);
            CreateFeedbackContent.Name = "CreateFeedbackContent";
            CreateFeedbackContent.Size = new Size(1075, 502);
            CreateFeedbackContent.TabIndex = 15;
            CreateFeedbackContent.Text = resources.GetString("CreateFeedbackContent.Text");
            //
            // CreateFeedbackRID
            // 
            CreateFeedbackRID.Location = new Point(67, 5);
            CreateFeedbackRID.Margin = new Padding(4, 4, 4, 4);
            CreateFeedbackRID.Name = "CreateFeedbackRID";
            CreateFeedbackRID.Size = new Size(132, 22);
            CreateFeedbackRID.TabIndex = 13;
            CreateFeedbackRID.Text = "BEPPA1B2C3D4";
            //
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Location = new Point(208, 9);
            Label9.Margin = new Padding(4, 0, 4, 0);
            Label9.Name = "Label9";
            Label9.Size = new Size(73, 17);
            Label9.TabIndex = 17;
            Label9.Text = "Prescriber";
            //
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(4, 46);
            Label8.Margin = new Padding(4, 0, 4, 0);
            Label8.Name = "Label8";
            Label8.Size = new Size(61, 17);
            Label8.TabIndex = 16;
            Label8.Text = "Content:";
            //
            // CreateFeedbackButton
            // 
            CreateFeedbackButton.Location = new Point(935, 634);
            CreateFeedbackButton.Margin = new Padding(4, 4, 4, 4);
            CreateFeedbackButton.Name = "CreateFeedbackButton";
            CreateFeedbackButton.Size = new Size(100, 28);
            CreateFeedbackButton.TabIndex = 14;
            CreateFeedbackButton.Text = "Create";
            CreateFeedbackButton.UseVisualStyleBackColor = true;
            //
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(11, 9);
            Label7.Margin = new Padding(4, 0, 4, 0);
            Label7.Name = "Label7";
            Label7.Size = new Size(31, 17);
            Label7.TabIndex = 12;
            Label7.Text = "RID";
            //
            // TabPage4
            // 
            TabPage4.Controls.Add(ListNotificationMandateHolderTypeComboBox);
            TabPage4.Controls.Add(Label19);
            TabPage4.Controls.Add(ListNotificationMandateHolderIdTextBox);
            TabPage4.Controls.Add(Label13);
            TabPage4.Controls.Add(Label10);
            TabPage4.Controls.Add(ListNotificationsResult);
            TabPage4.Controls.Add(ListNotificationsUnreadCheckBox);
            TabPage4.Controls.Add(ListNotificationsButton);
            TabPage4.Location = new Point(4, 25);
            TabPage4.Margin = new Padding(4, 4, 4, 4);
            TabPage4.Name = "TabPage4";
            TabPage4.Size = new Size(1083, 574);
            TabPage4.TabIndex = 3;
            TabPage4.Text = "List Notifications";
            TabPage4.UseVisualStyleBackColor = true;
            // 
            // ListNotificationMandateHolderTypeComboBox
            // 
            ListNotificationMandateHolderTypeComboBox.Location = new Point(463, 38);
            ListNotificationMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            ListNotificationMandateHolderTypeComboBox.Name = "ListNotificationMandateHolderTypeComboBox";
            ListNotificationMandateHolderTypeComboBox.Size = new Size(120, 24);
            ListNotificationMandateHolderTypeComboBox.TabIndex = 63;
            //
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(311, 42);
            Label19.Name = "Label19";
            Label19.Size = new Size(137, 17);
            Label19.TabIndex = 62;
            Label19.Text = "MandateHolderType";
            //
            // ListNotificationMandateHolderIdTextBox
            // 
            ListNotificationMandateHolderIdTextBox.Location = new Point(463, 5);
            ListNotificationMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            ListNotificationMandateHolderIdTextBox.Name = "ListNotificationMandateHolderIdTextBox";
            ListNotificationMandateHolderIdTextBox.Size = new Size(120, 22);
            ListNotificationMandateHolderIdTextBox.TabIndex = 61;
            //
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(311, 7);
            Label13.Name = "Label13";
            Label13.Size = new Size(116, 17);
            Label13.TabIndex = 60;
            Label13.Text = "MandateHolderId";
            //
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Location = new Point(9, 38);
            Label10.Margin = new Padding(4, 0, 4, 0);
            Label10.Name = "Label10";
            Label10.Size = new Size(108, 17);
            Label10.TabIndex = 53;
            Label10.Text = "Notification List:";
            //
            // ListNotificationsResult
            // 
            ListNotificationsResult.BackColor = SystemColors.Window;
            ListNotificationsResult.Location = new Point(0, 84);
            ListNotificationsResult.Margin = new Padding(4, 4, 4, 4);
            ListNotificationsResult.Name = "ListNotificationsResult";
            ListNotificationsResult.ReadOnly = true;
            ListNotificationsResult.Size = new Size(1075, 483);
            ListNotificationsResult.TabIndex = 14;
            ListNotificationsResult.Text = "";
            //
            // ListNotificationsUnreadCheckBox
            // 
            ListNotificationsUnreadCheckBox.AutoSize = true;
            ListNotificationsUnreadCheckBox.Checked = true;
            ListNotificationsUnreadCheckBox.CheckState = CheckState.Checked;
            ListNotificationsUnreadCheckBox.Location = new Point(13, 5);
            ListNotificationsUnreadCheckBox.Margin = new Padding(4, 4, 4, 4);
            ListNotificationsUnreadCheckBox.Name = "ListNotificationsUnreadCheckBox";
            ListNotificationsUnreadCheckBox.Size = new Size(110, 21);
            ListNotificationsUnreadCheckBox.TabIndex = 13;
            ListNotificationsUnreadCheckBox.Text = "Unread Only";
            ListNotificationsUnreadCheckBox.UseVisualStyleBackColor = true;
            //
            // ListNotificationsButton
            // 
            ListNotificationsButton.Location = new Point(135, 5);
            ListNotificationsButton.Margin = new Padding(4, 4, 4, 4);
            ListNotificationsButton.Name = "ListNotificationsButton";
            ListNotificationsButton.Size = new Size(100, 28);
            ListNotificationsButton.TabIndex = 12;
            ListNotificationsButton.Text = "List";
            ListNotificationsButton.UseVisualStyleBackColor = true;
            //
            // TabPage24
            // 
            TabPage24.Controls.Add(ListOpenPrescriptionsMandateHolderTypeComboBox);
            TabPage24.Controls.Add(Label20);
            TabPage24.Controls.Add(ListOpenPrescriptionsMandateHolderTextBox);
            TabPage24.Controls.Add(ListOpenPrescriptionsMandateHolderLabel);
            TabPage24.Controls.Add(PutInProcessButton);
            TabPage24.Controls.Add(ListOpenPrescriptionsPageNumberLabel);
            TabPage24.Controls.Add(NextPageButton);
            TabPage24.Controls.Add(PreviousPageButton);
            TabPage24.Controls.Add(ListOpenPrescriptionsPatientIdTextBox);
            TabPage24.Controls.Add(PutInProcessPatientIDLabel);
            TabPage24.Controls.Add(ListOpenPrescriptionsBreakTheGlassLabel);
            TabPage24.Controls.Add(ListOpenPrescriptionsBreakTheGlassComboBox);
            TabPage24.Controls.Add(ListOpenPrescriptionsBreakTheGlassTextBox);
            TabPage24.Controls.Add(GetOpenPrescriptionsListView);
            TabPage24.Controls.Add(GetOpenPrescriptionsListButton);
            TabPage24.Location = new Point(4, 25);
            TabPage24.Margin = new Padding(4, 4, 4, 4);
            TabPage24.Name = "TabPage24";
            TabPage24.Size = new Size(1083, 574);
            TabPage24.TabIndex = 3;
            TabPage24.Text = "List Open Prescriptions";
            TabPage24.UseVisualStyleBackColor = true;
            // 
            // ListOpenPrescriptionsMandateHolderTypeComboBox
            // 
            ListOpenPrescriptionsMandateHolderTypeComboBox.Location = new Point(672, 10);
            ListOpenPrescriptionsMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            ListOpenPrescriptionsMandateHolderTypeComboBox.Name = "ListOpenPrescriptionsMandateHolderTypeComboBox";
            ListOpenPrescriptionsMandateHolderTypeComboBox.Size = new Size(89, 24);
            ListOpenPrescriptionsMandateHolderTypeComboBox.TabIndex = 63;
            //
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new Point(528, 15);
            Label20.Name = "Label20";
            Label20.Size = new Size(137, 17);
            Label20.TabIndex = 62;
            Label20.Text = "MandateHolderType";
            //
            // ListOpenPrescriptionsMandateHolderTextBox
            // 
            ListOpenPrescriptionsMandateHolderTextBox.Location = new Point(385, 11);
            ListOpenPrescriptionsMandateHolderTextBox.Margin = new Padding(4, 4, 4, 4);
            ListOpenPrescriptionsMandateHolderTextBox.Name = "ListOpenPrescriptionsMandateHolderTextBox";
            ListOpenPrescriptionsMandateHolderTextBox.Size = new Size(132, 22);
            ListOpenPrescriptionsMandateHolderTextBox.TabIndex = 59;
            //
            // ListOpenPrescriptionsMandateHolderLabel
            // 
            ListOpenPrescriptionsMandateHolderLabel.AutoSize = true;
            ListOpenPrescriptionsMandateHolderLabel.Location = new Point(253, 14);
            ListOpenPrescriptionsMandateHolderLabel.Margin = new Padding(4, 0, 4, 0);
            ListOpenPrescriptionsMandateHolderLabel.Name = "ListOpenPrescriptionsMandateHolderLabel";
            ListOpenPrescriptionsMandateHolderLabel.Size = new Size(118, 17);
            ListOpenPrescriptionsMandateHolderLabel.TabIndex = 58;
            ListOpenPrescriptionsMandateHolderLabel.Text = "MandateHolderID";
            //
            // PutInProcessButton
            // 
            PutInProcessButton.Location = new Point(867, 10);
            PutInProcessButton.Margin = new Padding(4, 4, 4, 4);
            PutInProcessButton.Name = "PutInProcessButton";
            PutInProcessButton.Size = new Size(156, 28);
            PutInProcessButton.TabIndex = 57;
            PutInProcessButton.Text = "Put Rids In Process";
            PutInProcessButton.UseVisualStyleBackColor = true;
            //
            // ListOpenPrescriptionsPageNumberLabel
            // 
            ListOpenPrescriptionsPageNumberLabel.AutoSize = true;
            ListOpenPrescriptionsPageNumberLabel.Location = new Point(745, 60);
            ListOpenPrescriptionsPageNumberLabel.Margin = new Padding(4, 0, 4, 0);
            ListOpenPrescriptionsPageNumberLabel.Name = "ListOpenPrescriptionsPageNumberLabel";
            ListOpenPrescriptionsPageNumberLabel.Size = new Size(53, 17);
            ListOpenPrescriptionsPageNumberLabel.TabIndex = 60;
            ListOpenPrescriptionsPageNumberLabel.Text = "Page:  ";
            //
            // NextPageButton
            // 
            NextPageButton.Location = new Point(687, 54);
            NextPageButton.Margin = new Padding(4, 4, 4, 4);
            NextPageButton.Name = "NextPageButton";
            NextPageButton.Size = new Size(37, 28);
            NextPageButton.TabIndex = 55;
            NextPageButton.Text = ">>";
            NextPageButton.UseVisualStyleBackColor = true;
            //
            // PreviousPageButton
            // 
            PreviousPageButton.Location = new Point(625, 54);
            PreviousPageButton.Margin = new Padding(4, 4, 4, 4);
            PreviousPageButton.Name = "PreviousPageButton";
            PreviousPageButton.Size = new Size(41, 28);
            PreviousPageButton.TabIndex = 54;
            PreviousPageButton.Text = "<<";
            PreviousPageButton.UseVisualStyleBackColor = true;
            //
            // ListOpenPrescriptionsPatientIdTextBox
            // 
            ListOpenPrescriptionsPatientIdTextBox.Location = new Point(95, 11);
            ListOpenPrescriptionsPatientIdTextBox.Margin = new Padding(4, 4, 4, 4);
            ListOpenPrescriptionsPatientIdTextBox.Name = "ListOpenPrescriptionsPatientIdTextBox";
            ListOpenPrescriptionsPatientIdTextBox.Size = new Size(132, 22);
            ListOpenPrescriptionsPatientIdTextBox.TabIndex = 53;
            ListOpenPrescriptionsPatientIdTextBox.Text = "84071230581";
            //
            // PutInProcessPatientIDLabel
            // 
            PutInProcessPatientIDLabel.AutoSize = true;
            PutInProcessPatientIDLabel.Location = new Point(20, 14);
            PutInProcessPatientIDLabel.Margin = new Padding(4, 0, 4, 0);
            PutInProcessPatientIDLabel.Name = "PutInProcessPatientIDLabel";
            PutInProcessPatientIDLabel.Size = new Size(65, 17);
            PutInProcessPatientIDLabel.TabIndex = 52;
            PutInProcessPatientIDLabel.Text = "PatientID";
            //
            // ListOpenPrescriptionsBreakTheGlassLabel
            // 
            ListOpenPrescriptionsBreakTheGlassLabel.AutoSize = true;
            ListOpenPrescriptionsBreakTheGlassLabel.Location = new Point(0, 62);
            ListOpenPrescriptionsBreakTheGlassLabel.Margin = new Padding(4, 0, 4, 0);
            ListOpenPrescriptionsBreakTheGlassLabel.Name = "ListOpenPrescriptionsBreakTheGlassLabel";
            ListOpenPrescriptionsBreakTheGlassLabel.Size = new Size(106, 17);
            ListOpenPrescriptionsBreakTheGlassLabel.TabIndex = 51;
            ListOpenPrescriptionsBreakTheGlassLabel.Text = "BreakTheGlass";
            //
            // ListOpenPrescriptionsBreakTheGlassComboBox
            // 
            ListOpenPrescriptionsBreakTheGlassComboBox.Location = new Point(107, 58);
            ListOpenPrescriptionsBreakTheGlassComboBox.Margin = new Padding(4, 4, 4, 4);
            ListOpenPrescriptionsBreakTheGlassComboBox.Name = "ListOpenPrescriptionsBreakTheGlassComboBox";
            ListOpenPrescriptionsBreakTheGlassComboBox.Size = new Size(192, 24);
            ListOpenPrescriptionsBreakTheGlassComboBox.TabIndex = 50;
            //
            // ListOpenPrescriptionsBreakTheGlassTextBox
            // 
            ListOpenPrescriptionsBreakTheGlassTextBox.Location = new Point(305, 58);
            ListOpenPrescriptionsBreakTheGlassTextBox.Margin = new Padding(4, 4, 4, 4);
            ListOpenPrescriptionsBreakTheGlassTextBox.Name = "ListOpenPrescriptionsBreakTheGlassTextBox";
            ListOpenPrescriptionsBreakTheGlassTextBox.Size = new Size(168, 22);
            ListOpenPrescriptionsBreakTheGlassTextBox.TabIndex = 49;
            //
            // GetOpenPrescriptionsListView
            // 
            GetOpenPrescriptionsListView.AllowUserToAddRows = false;
            GetOpenPrescriptionsListView.Columns.AddRange(new DataGridViewColumn[] { RIDColumn, PrescriberColumn, DateColumn, ExpirationDate, StatusColumn, ListOpenPrescriptionsVision, ViewColumn, ChkboxColumn });
            GetOpenPrescriptionsListView.Location = new Point(0, 92);
            GetOpenPrescriptionsListView.Margin = new Padding(4, 4, 4, 4);
            GetOpenPrescriptionsListView.Name = "GetOpenPrescriptionsListView";
            GetOpenPrescriptionsListView.Size = new Size(1076, 510);
            GetOpenPrescriptionsListView.TabIndex = 14;
            // 
            // RIDColumn
            // 
            RIDColumn.HeaderText = "RID";
            RIDColumn.Name = "RIDColumn";
            RIDColumn.Width = 150;
            // 
            // PrescriberColumn
            // 
            PrescriberColumn.HeaderText = "Prescriber";
            PrescriberColumn.Name = "PrescriberColumn";
            PrescriberColumn.ReadOnly = true;
            PrescriberColumn.Width = 150;
            // 
            // DateColumn
            // 
            DateColumn.FillWeight = 80f;
            DateColumn.HeaderText = "Creationdate";
            DateColumn.Name = "DateColumn";
            DateColumn.Width = 98;
            // 
            // ExpirationDate
            // 
            ExpirationDate.FillWeight = 80f;
            ExpirationDate.HeaderText = "ExpirationDate";
            ExpirationDate.Name = "ExpirationDate";
            ExpirationDate.Width = 98;
            // 
            // StatusColumn
            // 
            StatusColumn.HeaderText = "Status";
            StatusColumn.Name = "StatusColumn";
            // 
            // ListOpenPrescriptionsVision
            //
            ListOpenPrescriptionsVision.HeaderText = "Vision";
            ListOpenPrescriptionsVision.Name = "ListOpenPrescriptionsVision";
            // 
            // ViewColumn
            // 
            ViewColumn.HeaderText = "View Kmehr";
            ViewColumn.Name = "ViewColumn";
            ViewColumn.Text = "Select";
            ViewColumn.UseColumnTextForButtonValue = true;
            ViewColumn.Width = 87;
            // 
            // ChkboxColumn
            // 
            ChkboxColumn.HeaderText = "Put Rids in Process";
            ChkboxColumn.Name = "ChkboxColumn";
            ChkboxColumn.Width = 80;
            //
            // GetOpenPrescriptionsListButton
            // 
            GetOpenPrescriptionsListButton.Location = new Point(500, 57);
            GetOpenPrescriptionsListButton.Margin = new Padding(4, 4, 4, 4);
            GetOpenPrescriptionsListButton.Name = "GetOpenPrescriptionsListButton";
            GetOpenPrescriptionsListButton.Size = new Size(100, 28);
            GetOpenPrescriptionsListButton.TabIndex = 12;
            GetOpenPrescriptionsListButton.Text = "List";
            GetOpenPrescriptionsListButton.UseVisualStyleBackColor = true;
            //
            // TabPage25
            // 
            TabPage25.Controls.Add(ListRidsInProcessMandateHolderTypeComboBox);
            TabPage25.Controls.Add(Label21);
            TabPage25.Controls.Add(ListRidsInProcessMandateHolderIdTextBox);
            TabPage25.Controls.Add(Label14);
            TabPage25.Controls.Add(GetRidsInProcessNextButton);
            TabPage25.Controls.Add(GetRidsInProcessPreviousButton);
            TabPage25.Controls.Add(GetRidInProcessRichTextBox);
            TabPage25.Controls.Add(GetRidInProcessButton);
            TabPage25.Controls.Add(ListRidsInProcessPageNumberLabel);
            TabPage25.Location = new Point(4, 25);
            TabPage25.Margin = new Padding(4, 4, 4, 4);
            TabPage25.Name = "TabPage25";
            TabPage25.Size = new Size(1083, 574);
            TabPage25.TabIndex = 4;
            TabPage25.Text = "List Rids In Process";
            TabPage25.UseVisualStyleBackColor = true;
            // 
            // ListRidsInProcessMandateHolderTypeComboBox
            // 
            ListRidsInProcessMandateHolderTypeComboBox.Location = new Point(979, 7);
            ListRidsInProcessMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            ListRidsInProcessMandateHolderTypeComboBox.Name = "ListRidsInProcessMandateHolderTypeComboBox";
            ListRidsInProcessMandateHolderTypeComboBox.Size = new Size(89, 24);
            ListRidsInProcessMandateHolderTypeComboBox.TabIndex = 65;
            //
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new Point(835, 11);
            Label21.Name = "Label21";
            Label21.Size = new Size(137, 17);
            Label21.TabIndex = 64;
            Label21.Text = "MandateHolderType";
            // 
            // ListRidsInProcessMandateHolderIdTextBox
            // 
            ListRidsInProcessMandateHolderIdTextBox.Location = new Point(629, 7);
            ListRidsInProcessMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            ListRidsInProcessMandateHolderIdTextBox.Name = "ListRidsInProcessMandateHolderIdTextBox";
            ListRidsInProcessMandateHolderIdTextBox.Size = new Size(199, 22);
            ListRidsInProcessMandateHolderIdTextBox.TabIndex = 59;
            //
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Location = new Point(505, 11);
            Label14.Name = "Label14";
            Label14.Size = new Size(116, 17);
            Label14.TabIndex = 58;
            Label14.Text = "MandateHolderId";
            //
            // GetRidsInProcessNextButton
            // 
            GetRidsInProcessNextButton.Enabled = false;
            GetRidsInProcessNextButton.Location = new Point(249, 5);
            GetRidsInProcessNextButton.Margin = new Padding(4, 4, 4, 4);
            GetRidsInProcessNextButton.Name = "GetRidsInProcessNextButton";
            GetRidsInProcessNextButton.Size = new Size(43, 28);
            GetRidsInProcessNextButton.TabIndex = 31;
            GetRidsInProcessNextButton.Text = ">>";
            GetRidsInProcessNextButton.UseVisualStyleBackColor = true;
            //
            // GetRidsInProcessPreviousButton
            // 
            GetRidsInProcessPreviousButton.Location = new Point(197, 5);
            GetRidsInProcessPreviousButton.Margin = new Padding(4, 4, 4, 4);
            GetRidsInProcessPreviousButton.Name = "GetRidsInProcessPreviousButton";
            GetRidsInProcessPreviousButton.Size = new Size(43, 28);
            GetRidsInProcessPreviousButton.TabIndex = 30;
            GetRidsInProcessPreviousButton.Text = "<<";
            GetRidsInProcessPreviousButton.UseVisualStyleBackColor = true;
            //
            // GetRidInProcessRichTextBox
            // 
            GetRidInProcessRichTextBox.BackColor = SystemColors.Window;
            GetRidInProcessRichTextBox.CausesValidation = false;
            GetRidInProcessRichTextBox.Location = new Point(-9, 31);
            GetRidInProcessRichTextBox.Margin = new Padding(4, 4, 4, 4);
            GetRidInProcessRichTextBox.Name = "GetRidInProcessRichTextBox";
            GetRidInProcessRichTextBox.ReadOnly = true;
            GetRidInProcessRichTextBox.Size = new Size(1073, 526);
            GetRidInProcessRichTextBox.TabIndex = 26;
            GetRidInProcessRichTextBox.Text = "";
            //
            // GetRidInProcessButton
            // 
            GetRidInProcessButton.Location = new Point(4, 5);
            GetRidInProcessButton.Margin = new Padding(4, 4, 4, 4);
            GetRidInProcessButton.Name = "GetRidInProcessButton";
            GetRidInProcessButton.Size = new Size(183, 28);
            GetRidInProcessButton.TabIndex = 25;
            GetRidInProcessButton.Text = "List Rids In Process";
            GetRidInProcessButton.UseVisualStyleBackColor = true;
            //
            // ListRidsInProcessPageNumberLabel
            // 
            ListRidsInProcessPageNumberLabel.Location = new Point(305, 10);
            ListRidsInProcessPageNumberLabel.Name = "ListRidsInProcessPageNumberLabel";
            ListRidsInProcessPageNumberLabel.Size = new Size(100, 23);
            ListRidsInProcessPageNumberLabel.TabIndex = 0;
            //
            // TabPage26
            // 
            TabPage26.Controls.Add(ListRidsHisotryMandateHolderTypeComboBox);
            TabPage26.Controls.Add(Label22);
            TabPage26.Controls.Add(ListRidsHistoryMandateHolderIdTextBox);
            TabPage26.Controls.Add(Label15);
            TabPage26.Controls.Add(ListRidsHistoryRichTextBox);
            TabPage26.Controls.Add(ListRidsHistoryTextBox);
            TabPage26.Controls.Add(ListRidsHistoryButton);
            TabPage26.Controls.Add(ListRidsHistoryLabel);
            TabPage26.Controls.Add(ListRidsHistoryMonthLabel);
            TabPage26.Controls.Add(ListRidsHistoryNextPageButton);
            TabPage26.Controls.Add(ListRidsHistoryPreviousPageButton);
            TabPage26.Controls.Add(ListRidsHistoryCheckBox);
            TabPage26.Controls.Add(ListRidsHistoryBreakTheGlassLabel);
            TabPage26.Controls.Add(ListRidsHistoryBreakTheGlassComboBox);
            TabPage26.Controls.Add(ListRidsHistoryBreakTheGlassTextBox);
            TabPage26.Location = new Point(4, 25);
            TabPage26.Margin = new Padding(4, 4, 4, 4);
            TabPage26.Name = "TabPage26";
            TabPage26.Size = new Size(1083, 574);
            TabPage26.TabIndex = 5;
            TabPage26.Text = "List Rids History";
            TabPage26.UseVisualStyleBackColor = true;
            //
            // ListRidsHisotryMandateHolderTypeComboBox
            // 
            ListRidsHisotryMandateHolderTypeComboBox.Location = new Point(932, 52);
            ListRidsHisotryMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            ListRidsHisotryMandateHolderTypeComboBox.Name = "ListRidsHisotryMandateHolderTypeComboBox";
            ListRidsHisotryMandateHolderTypeComboBox.Size = new Size(89, 24);
            ListRidsHisotryMandateHolderTypeComboBox.TabIndex = 65;
            //
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new Point(788, 58);
            Label22.Name = "Label22";
            Label22.Size = new Size(137, 17);
            Label22.TabIndex = 64;
            Label22.Text = "MandateHolderType";
            //
            // ListRidsHistoryMandateHolderIdTextBox
            // 
            ListRidsHistoryMandateHolderIdTextBox.Location = new Point(912, 12);
            ListRidsHistoryMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            ListRidsHistoryMandateHolderIdTextBox.Name = "ListRidsHistoryMandateHolderIdTextBox";
            ListRidsHistoryMandateHolderIdTextBox.Size = new Size(129, 22);
            ListRidsHistoryMandateHolderIdTextBox.TabIndex = 59;
            //
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Location = new Point(788, 16);
            Label15.Name = "Label15";
            Label15.Size = new Size(116, 17);
            Label15.TabIndex = 58;
            Label15.Text = "MandateHolderId";
            //
            // ListRidsHistoryRichTextBox
            // 
            ListRidsHistoryRichTextBox.BackColor = SystemColors.Window;
            ListRidsHistoryRichTextBox.CausesValidation = false;
            ListRidsHistoryRichTextBox.Location = new Point(4, 86);
            ListRidsHistoryRichTextBox.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryRichTextBox.Name = "ListRidsHistoryRichTextBox";
            ListRidsHistoryRichTextBox.ReadOnly = true;
            ListRidsHistoryRichTextBox.Size = new Size(1071, 459);
            ListRidsHistoryRichTextBox.TabIndex = 36;
            ListRidsHistoryRichTextBox.Text = "";
            //
            // ListRidsHistoryTextBox
            // 
            ListRidsHistoryTextBox.Location = new Point(92, 16);
            ListRidsHistoryTextBox.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryTextBox.Name = "ListRidsHistoryTextBox";
            ListRidsHistoryTextBox.Size = new Size(107, 22);
            ListRidsHistoryTextBox.TabIndex = 33;
            ListRidsHistoryTextBox.Text = "84071230581";
            //
            // ListRidsHistoryButton
            // 
            ListRidsHistoryButton.Location = new Point(208, 14);
            ListRidsHistoryButton.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryButton.Name = "ListRidsHistoryButton";
            ListRidsHistoryButton.Size = new Size(183, 28);
            ListRidsHistoryButton.TabIndex = 34;
            ListRidsHistoryButton.Text = "List Rids History";
            ListRidsHistoryButton.UseVisualStyleBackColor = true;
            //
            // ListRidsHistoryLabel
            // 
            ListRidsHistoryLabel.AutoSize = true;
            ListRidsHistoryLabel.Location = new Point(12, 20);
            ListRidsHistoryLabel.Margin = new Padding(4, 0, 4, 0);
            ListRidsHistoryLabel.Name = "ListRidsHistoryLabel";
            ListRidsHistoryLabel.Size = new Size(69, 17);
            ListRidsHistoryLabel.TabIndex = 32;
            ListRidsHistoryLabel.Text = "Patient ID";
            //
            // ListRidsHistoryMonthLabel
            // 
            ListRidsHistoryMonthLabel.AutoSize = true;
            ListRidsHistoryMonthLabel.Location = new Point(519, 12);
            ListRidsHistoryMonthLabel.Margin = new Padding(4, 0, 4, 0);
            ListRidsHistoryMonthLabel.Name = "ListRidsHistoryMonthLabel";
            ListRidsHistoryMonthLabel.Size = new Size(53, 17);
            ListRidsHistoryMonthLabel.TabIndex = 66;
            ListRidsHistoryMonthLabel.Text = "Page:  ";
            //
            // ListRidsHistoryNextPageButton
            // 
            ListRidsHistoryNextPageButton.Enabled = false;
            ListRidsHistoryNextPageButton.Location = new Point(449, 14);
            ListRidsHistoryNextPageButton.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryNextPageButton.Name = "ListRidsHistoryNextPageButton";
            ListRidsHistoryNextPageButton.Size = new Size(43, 28);
            ListRidsHistoryNextPageButton.TabIndex = 30;
            ListRidsHistoryNextPageButton.Text = ">>";
            ListRidsHistoryNextPageButton.UseVisualStyleBackColor = true;
            //
            // ListRidsHistoryPreviousPageButton
            // 
            ListRidsHistoryPreviousPageButton.Location = new Point(399, 14);
            ListRidsHistoryPreviousPageButton.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryPreviousPageButton.Name = "ListRidsHistoryPreviousPageButton";
            ListRidsHistoryPreviousPageButton.Size = new Size(43, 28);
            ListRidsHistoryPreviousPageButton.TabIndex = 29;
            ListRidsHistoryPreviousPageButton.Text = "<<";
            ListRidsHistoryPreviousPageButton.UseVisualStyleBackColor = true;
            //
            // ListRidsHistoryCheckBox
            // 
            ListRidsHistoryCheckBox.AutoSize = true;
            ListRidsHistoryCheckBox.Checked = true;
            ListRidsHistoryCheckBox.CheckState = CheckState.Checked;
            ListRidsHistoryCheckBox.Location = new Point(605, 16);
            ListRidsHistoryCheckBox.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryCheckBox.Name = "ListRidsHistoryCheckBox";
            ListRidsHistoryCheckBox.Size = new Size(171, 21);
            ListRidsHistoryCheckBox.TabIndex = 11;
            ListRidsHistoryCheckBox.Text = "Search active partition";
            ListRidsHistoryCheckBox.UseVisualStyleBackColor = true;
            //
            // ListRidsHistoryBreakTheGlassLabel
            // 
            ListRidsHistoryBreakTheGlassLabel.AutoSize = true;
            ListRidsHistoryBreakTheGlassLabel.Location = new Point(0, 62);
            ListRidsHistoryBreakTheGlassLabel.Margin = new Padding(4, 0, 4, 0);
            ListRidsHistoryBreakTheGlassLabel.Name = "ListRidsHistoryBreakTheGlassLabel";
            ListRidsHistoryBreakTheGlassLabel.Size = new Size(106, 17);
            ListRidsHistoryBreakTheGlassLabel.TabIndex = 51;
            ListRidsHistoryBreakTheGlassLabel.Text = "BreakTheGlass";
            //
            // ListRidsHistoryBreakTheGlassComboBox
            // 
            ListRidsHistoryBreakTheGlassComboBox.Location = new Point(107, 58);
            ListRidsHistoryBreakTheGlassComboBox.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryBreakTheGlassComboBox.Name = "ListRidsHistoryBreakTheGlassComboBox";
            ListRidsHistoryBreakTheGlassComboBox.Size = new Size(192, 24);
            ListRidsHistoryBreakTheGlassComboBox.TabIndex = 50;
            //
            // ListRidsHistoryBreakTheGlassTextBox
            // 
            ListRidsHistoryBreakTheGlassTextBox.Location = new Point(305, 58);
            ListRidsHistoryBreakTheGlassTextBox.Margin = new Padding(4, 4, 4, 4);
            ListRidsHistoryBreakTheGlassTextBox.Name = "ListRidsHistoryBreakTheGlassTextBox";
            ListRidsHistoryBreakTheGlassTextBox.Size = new Size(168, 22);
            ListRidsHistoryBreakTheGlassTextBox.TabIndex = 49;
            //
            // TabPage27
            // 
            TabPage27.Controls.Add(ReservationsMandateHolderTypeComboBox);
            TabPage27.Controls.Add(Label23);
            TabPage27.Controls.Add(ReservationsMandateHolderIdTextBox);
            TabPage27.Controls.Add(Label16);
            TabPage27.Controls.Add(DisableCalendarCheckbox);
            TabPage27.Controls.Add(SelectedListReservationsStartDateLabel);
            TabPage27.Controls.Add(listReservationStartDate);
            TabPage27.Controls.Add(ExpirtionDateLabel);
            TabPage27.Controls.Add(ListReservationsPageNumberLabel);
            TabPage27.Controls.Add(ListReservationsNextPageButton);
            TabPage27.Controls.Add(ListReservationsPreviousPageButton);
            TabPage27.Controls.Add(ListReservationsDataGridView);
            TabPage27.Controls.Add(GetAllReservationsRichTextBox);
            TabPage27.Controls.Add(GetReservationsButton);
            TabPage27.Location = new Point(4, 25);
            TabPage27.Margin = new Padding(4, 4, 4, 4);
            TabPage27.Name = "TabPage27";
            TabPage27.Size = new Size(1083, 574);
            TabPage27.TabIndex = 6;
            TabPage27.Text = "Reservations";
            TabPage27.UseVisualStyleBackColor = true;
            // 
            // ReservationsMandateHolderTypeComboBox
            // 
            ReservationsMandateHolderTypeComboBox.Location = new Point(947, 37);
            ReservationsMandateHolderTypeComboBox.Margin = new Padding(3, 2, 3, 2);
            ReservationsMandateHolderTypeComboBox.Name = "ReservationsMandateHolderTypeComboBox";
            ReservationsMandateHolderTypeComboBox.Size = new Size(89, 24);
            ReservationsMandateHolderTypeComboBox.TabIndex = 72;
            //
            // Label23
            // 
            Label23.AutoSize = true;
            Label23.Location = new Point(803, 41);
            Label23.Name = "Label23";
            Label23.Size = new Size(137, 17);
            Label23.TabIndex = 71;
            Label23.Text = "MandateHolderType";
            // 
            // ReservationsMandateHolderIdTextBox
            // 
            ReservationsMandateHolderIdTextBox.Location = new Point(927, 7);
            ReservationsMandateHolderIdTextBox.Margin = new Padding(3, 2, 3, 2);
            ReservationsMandateHolderIdTextBox.Name = "ReservationsMandateHolderIdTextBox";
            ReservationsMandateHolderIdTextBox.Size = new Size(148, 22);
            ReservationsMandateHolderIdTextBox.TabIndex = 70;
            //
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Location = new Point(803, 11);
            Label16.Name = "Label16";
            Label16.Size = new Size(116, 17);
            Label16.TabIndex = 69;
            Label16.Text = "MandateHolderId";
            //
            // DisableCalendarCheckbox
            // 
            DisableCalendarCheckbox.AutoSize = true;
            DisableCalendarCheckbox.Location = new Point(199, 16);
            DisableCalendarCheckbox.Margin = new Padding(4, 4, 4, 4);
            DisableCalendarCheckbox.Name = "DisableCalendarCheckbox";
            DisableCalendarCheckbox.Size = new Size(136, 21);
            DisableCalendarCheckbox.TabIndex = 68;
            DisableCalendarCheckbox.Text = "Disable calendar";
            DisableCalendarCheckbox.UseVisualStyleBackColor = true;
            //
            // SelectedListReservationsStartDateLabel
            // 
            SelectedListReservationsStartDateLabel.AutoSize = true;
            SelectedListReservationsStartDateLabel.Location = new Point(460, 18);
            SelectedListReservationsStartDateLabel.Margin = new Padding(4, 0, 4, 0);
            SelectedListReservationsStartDateLabel.Name = "SelectedListReservationsStartDateLabel";
            SelectedListReservationsStartDateLabel.Size = new Size(0, 17);
            SelectedListReservationsStartDateLabel.TabIndex = 67;
            //
            // listReservationStartDate
            // 
            listReservationStartDate.AllowDrop = true;
            listReservationStartDate.BackColor = Color.White;
            listReservationStartDate.Cursor = Cursors.Arrow;
            listReservationStartDate.Location = new Point(297, 46);
            listReservationStartDate.Margin = new Padding(12, 11, 12, 11);
            listReservationStartDate.Name = "listReservationStartDate";
            listReservationStartDate.TabIndex = 66;
            //
            // ExpirtionDateLabel
            // 
            ExpirtionDateLabel.AutoSize = true;
            ExpirtionDateLabel.Location = new Point(381, 18);
            ExpirtionDateLabel.Margin = new Padding(4, 0, 4, 0);
            ExpirtionDateLabel.Name = "ExpirtionDateLabel";
            ExpirtionDateLabel.Size = new Size(70, 17);
            ExpirtionDateLabel.TabIndex = 65;
            ExpirtionDateLabel.Text = "Start date";
            //
            // ListReservationsPageNumberLabel
            // 
            ListReservationsPageNumberLabel.AutoSize = true;
            ListReservationsPageNumberLabel.Location = new Point(739, 22);
            ListReservationsPageNumberLabel.Margin = new Padding(4, 0, 4, 0);
            ListReservationsPageNumberLabel.Name = "ListReservationsPageNumberLabel";
            ListReservationsPageNumberLabel.Size = new Size(53, 17);
            ListReservationsPageNumberLabel.TabIndex = 64;
            ListReservationsPageNumberLabel.Text = "Page:  ";
            //
            // ListReservationsNextPageButton
            // 
            ListReservationsNextPageButton.Location = new Point(675, 16);
            ListReservationsNextPageButton.Margin = new Padding(4, 4, 4, 4);
            ListReservationsNextPageButton.Name = "ListReservationsNextPageButton";
            ListReservationsNextPageButton.Size = new Size(37, 28);
            ListReservationsNextPageButton.TabIndex = 63;
            ListReservationsNextPageButton.Text = ">>";
            ListReservationsNextPageButton.UseVisualStyleBackColor = true;
            //
            // ListReservationsPreviousPageButton
            // 
            ListReservationsPreviousPageButton.Location = new Point(604, 16);
            ListReservationsPreviousPageButton.Margin = new Padding(4, 4, 4, 4);
            ListReservationsPreviousPageButton.Name = "ListReservationsPreviousPageButton";
            ListReservationsPreviousPageButton.Size = new Size(41, 28);
            ListReservationsPreviousPageButton.TabIndex = 62;
            ListReservationsPreviousPageButton.Text = "<<";
            ListReservationsPreviousPageButton.UseVisualStyleBackColor = true;
            //
            // ListReservationsDataGridView
            // 
            ListReservationsDataGridView.AllowUserToAddRows = false;
            ListReservationsDataGridView.Columns.AddRange(new DataGridViewColumn[] { ReservationsRIDColumn, ReservationPresciberColumn, ReservationExecutorColumn, ReservationPatientColumn, CreationdateReservation, LastUpdateReservation, CreationDatePrescription, PresccriptionExpirationDate, PrescriptionStatus, Vision, Telephone, Email, ContactPreference, ViewReservationColumn });
            ListReservationsDataGridView.Location = new Point(3, 69);
            ListReservationsDataGridView.Margin = new Padding(4, 4, 4, 4);
            ListReservationsDataGridView.Name = "ListReservationsDataGridView";
            ListReservationsDataGridView.Size = new Size(1073, 495);
            ListReservationsDataGridView.TabIndex = 41;
            // 
            // ReservationsRIDColumn
            // 
            ReservationsRIDColumn.HeaderText = "RID";
            ReservationsRIDColumn.Name = "ReservationsRIDColumn";
            ReservationsRIDColumn.Width = 150;
            // 
            // ReservationPresciberColumn
            // 
            ReservationPresciberColumn.HeaderText = "Prescriber";
            ReservationPresciberColumn.Name = "ReservationPresciberColumn";
            ReservationPresciberColumn.ReadOnly = true;
            ReservationPresciberColumn.Width = 150;
            // 
            // ReservationExecutorColumn
            // 
            ReservationExecutorColumn.HeaderText = "Executor";
            ReservationExecutorColumn.Name = "ReservationExecutorColumn";
            // 
            // ReservationPatientColumn
            // 
            ReservationPatientColumn.HeaderText = "Patient";
            ReservationPatientColumn.Name = "ReservationPatientColumn";
            // 
            // CreationdateReservation
            // 
            CreationdateReservation.HeaderText = "CreationdateReservation";
            CreationdateReservation.Name = "CreationdateReservation";
            CreationdateReservation.Width = 120;
            // 
            // LastUpdateReservation
            // 
            LastUpdateReservation.HeaderText = "LastUpdateReservation";
            LastUpdateReservation.Name = "LastUpdateReservation";
            // 
            // CreationDatePrescription
            // 
            CreationDatePrescription.HeaderText = "CreationDatePrescription";
            CreationDatePrescription.Name = "CreationDatePrescription";
            // 
            // PresccriptionExpirationDate
            // 
            PresccriptionExpirationDate.HeaderText = "ExpirationDate";
            PresccriptionExpirationDate.Name = "PresccriptionExpirationDate";
            PresccriptionExpirationDate.Width = 120;
            // 
            // PrescriptionStatus
            // 
            PrescriptionStatus.HeaderText = "Status";
            PrescriptionStatus.Name = "PrescriptionStatus";
            // 
            //  Vision
            // 
            Vision.HeaderText = "Vision";
            Vision.Name = "Vision";
            // 
            // Telephone
            // 
            Telephone.HeaderText = "Telephone";
            Telephone.Name = "Telephone";
            // 
            // Email
            // 
            Email.HeaderText = "Email";
            Email.Name = "Email";
            // 
            // ContactPreference
            // 
            ContactPreference.HeaderText = "ContactPreference";
            ContactPreference.Name = "ContactPreference";
            // 
            // ViewReservationColumn
            // 
            ViewReservationColumn.HeaderText = "View Kmehr";
            ViewReservationColumn.Name = "ViewReservationColumn";
            ViewReservationColumn.Text = "Select";
            ViewReservationColumn.UseColumnTextForButtonValue = true;
            //
            // GetAllReservationsRichTextBox
            // 
            GetAllReservationsRichTextBox.BackColor = SystemColors.Window;
            GetAllReservationsRichTextBox.CausesValidation = false;
            GetAllReservationsRichTextBox.Location = new Point(4, 62);
            GetAllReservationsRichTextBox.Margin = new Padding(4, 4, 4, 4);
            GetAllReservationsRichTextBox.Name = "GetAllReservationsRichTextBox";
            GetAllReservationsRichTextBox.ReadOnly = true;
            GetAllReservationsRichTextBox.Size = new Size(1071, 501);
            GetAllReservationsRichTextBox.TabIndex = 40;
            GetAllReservationsRichTextBox.Text = "";
            //
            // GetReservationsButton
            // 
            GetReservationsButton.Location = new Point(8, 11);
            GetReservationsButton.Margin = new Padding(4, 4, 4, 4);
            GetReservationsButton.Name = "GetReservationsButton";
            GetReservationsButton.Size = new Size(183, 28);
            GetReservationsButton.TabIndex = 39;
            GetReservationsButton.Text = "Get Reservations";
            GetReservationsButton.UseVisualStyleBackColor = true;
            //
            // TabPage28
            // 
            TabPage28.Controls.Add(ResetMandatesButton);
            TabPage28.Controls.Add(MandateHolderIdTextBox);
            TabPage28.Controls.Add(ListMandateHolderIdLabel);
            TabPage28.Controls.Add(ListMandatesButton);
            TabPage28.Controls.Add(ListMandesNextPageLabel);
            TabPage28.Controls.Add(ListMandatesView);
            TabPage28.Location = new Point(4, 25);
            TabPage28.Margin = new Padding(4, 4, 4, 4);
            TabPage28.Name = "TabPage28";
            TabPage28.Size = new Size(1083, 574);
            TabPage28.TabIndex = 7;
            TabPage28.Text = "Mandates";
            TabPage28.UseVisualStyleBackColor = true;
            //
            // ResetMandatesButton
            // 
            ResetMandatesButton.Location = new Point(504, 10);
            ResetMandatesButton.Margin = new Padding(3, 2, 3, 2);
            ResetMandatesButton.Name = "ResetMandatesButton";
            ResetMandatesButton.Size = new Size(121, 33);
            ResetMandatesButton.TabIndex = 45;
            ResetMandatesButton.Text = "Reset Mandates";
            ResetMandatesButton.UseVisualStyleBackColor = true;
            //
            // MandateHolderIdTextBox
            // 
            MandateHolderIdTextBox.Location = new Point(144, 15);
            MandateHolderIdTextBox.Margin = new Padding(4, 4, 4, 4);
            MandateHolderIdTextBox.Name = "MandateHolderIdTextBox";
            MandateHolderIdTextBox.Size = new Size(107, 22);
            MandateHolderIdTextBox.TabIndex = 38;
            MandateHolderIdTextBox.Text = "84071230581";
            //
            // ListMandateHolderIdLabel
            // 
            ListMandateHolderIdLabel.AutoSize = true;
            ListMandateHolderIdLabel.Location = new Point(12, 16);
            ListMandateHolderIdLabel.Margin = new Padding(4, 0, 4, 0);
            ListMandateHolderIdLabel.Name = "ListMandateHolderIdLabel";
            ListMandateHolderIdLabel.Size = new Size(120, 17);
            ListMandateHolderIdLabel.TabIndex = 37;
            ListMandateHolderIdLabel.Text = "Mandateholder ID";
            //
            // ListMandatesButton
            // 
            ListMandatesButton.Location = new Point(283, 14);
            ListMandatesButton.Margin = new Padding(4, 4, 4, 4);
            ListMandatesButton.Name = "ListMandatesButton";
            ListMandatesButton.Size = new Size(183, 28);
            ListMandatesButton.TabIndex = 34;
            ListMandatesButton.Text = "List Mandates";
            ListMandatesButton.UseVisualStyleBackColor = true;
            //
            // ListMandesNextPageLabel
            // 
            ListMandesNextPageLabel.AutoSize = true;
            ListMandesNextPageLabel.Location = new Point(500, 20);
            ListMandesNextPageLabel.Margin = new Padding(4, 0, 4, 0);
            ListMandesNextPageLabel.Name = "ListMandesNextPageLabel";
            ListMandesNextPageLabel.Size = new Size(0, 17);
            ListMandesNextPageLabel.TabIndex = 31;
            //
            // ListMandatesView
            // 
            ListMandatesView.AllowUserToAddRows = false;
            ListMandatesView.Columns.AddRange(new DataGridViewColumn[] { RowId, MandateHolderId, MandateHolderType, PatientId, PatientFirstname, PatientLastname, SelectMandate });
            ListMandatesView.Location = new Point(0, 47);
            ListMandatesView.Name = "ListMandatesView";
            ListMandatesView.Size = new Size(807, 414);
            ListMandatesView.TabIndex = 44;
            // 
            // RowId
            // 
            RowId.HeaderText = "RowId";
            RowId.Name = "RowId";
            RowId.ReadOnly = true;
            RowId.Visible = false;
            // 
            // MandateHolderId
            // 
            MandateHolderId.HeaderText = "MandateHolderId";
            MandateHolderId.Name = "MandateHolderId";
            // 
            // MandateHolderType
            // 
            MandateHolderType.HeaderText = "MandateHolderType";
            MandateHolderType.Name = "MandateHolderType";
            MandateHolderType.Width = 120;
            // 
            // PatientId
            // 
            PatientId.HeaderText = "PatientId";
            PatientId.Name = "PatientId";
            // 
            // PatientFirstname
            //
            PatientFirstname.HeaderText = "PatientFirstname";
            PatientFirstname.Name = "PatientFirstname";
            // 
            // PatientLastname
            //
            PatientLastname.HeaderText = "PatientLastname";
            PatientLastname.Name = "PatientLastname";
            // 
            // SelectMandate
            // 
            SelectMandate.HeaderText = "Select mandate";
            SelectMandate.Name = "SelectMandate";
            SelectMandate.Resizable = DataGridViewTriState.True;
            SelectMandate.SortMode = DataGridViewColumnSortMode.Automatic;
            SelectMandate.Text = "Select mandate";
            SelectMandate.UseColumnTextForButtonValue = true;
            //
            // ListMandatesRichTextBox
            // 
            ListMandatesRichTextBox.BackColor = SystemColors.Window;
            ListMandatesRichTextBox.CausesValidation = false;
            ListMandatesRichTextBox.Location = new Point(3, 62);
            ListMandatesRichTextBox.Name = "ListMandatesRichTextBox";
            ListMandatesRichTextBox.ReadOnly = true;
            ListMandatesRichTextBox.Size = new Size(804, 383);
            ListMandatesRichTextBox.TabIndex = 36;
            ListMandatesRichTextBox.Text = "";
            //
            // ExpirationDateColumn
            // 
            ExpirationDateColumn.HeaderText = "Expirationdate";
            ExpirationDateColumn.Name = "ExpirationDateColumn";
            //
            // RIDColumnHeader
            // 
            RIDColumnHeader.Text = "RID";
            RIDColumnHeader.Width = 140;
            //
            // StatusColumnHeader
            // 
            StatusColumnHeader.Text = "Status";
            StatusColumnHeader.Width = 140;
            //
            // DateColumnHeader
            // 
            DateColumnHeader.Text = "DateColumnHeader";
            DateColumnHeader.Width = 164;
            //
            // ExpirationDateColumnHeader
            // 
            ExpirationDateColumnHeader.Text = "ExpirationDateColumnHeader";
            ExpirationDateColumnHeader.Width = 164;
            // 
            // ViewColumnHeader
            // 
            ViewColumnHeader.Text = "ViewColumnHeader";
            ViewColumnHeader.Width = 181;
            // 
            // SelectColumnHeader
            // 
            SelectColumnHeader.Text = "SelectColumnHeader";
            SelectColumnHeader.Width = 178;
            //
            // TabControl2
            // 
            TabControl2.Controls.Add(TabPage18);
            TabControl2.Controls.Add(TabPage8);
            TabControl2.Location = new Point(21, 15);
            TabControl2.Margin = new Padding(4, 4, 4, 4);
            TabControl2.Name = "TabControl2";
            TabControl2.SelectedIndex = 0;
            TabControl2.Size = new Size(1109, 655);
            TabControl2.TabIndex = 1;
            //
            // TabPage18
            // 
            TabPage18.Controls.Add(TabControl5);
            TabPage18.Location = new Point(4, 25);
            TabPage18.Margin = new Padding(4, 4, 4, 4);
            TabPage18.Name = "TabPage18";
            TabPage18.Size = new Size(1101, 626);
            TabPage18.TabIndex = 8;
            TabPage18.Text = "General";
            TabPage18.UseVisualStyleBackColor = true;
            //
            // TabControl5
            // 
            TabControl5.Controls.Add(TabPage20);
            TabControl5.Location = new Point(4, 0);
            TabControl5.Margin = new Padding(4, 4, 4, 4);
            TabControl5.Name = "TabControl5";
            TabControl5.SelectedIndex = 0;
            TabControl5.Size = new Size(1095, 628);
            TabControl5.TabIndex = 0;
            //
            // TabPage20
            // 
            TabPage20.Controls.Add(Label40);
            TabPage20.Controls.Add(btnFallbackSession);
            TabPage20.Controls.Add(Label35);
            TabPage20.Controls.Add(txtSamlToken);
            TabPage20.Controls.Add(btnCreateSession);
            TabPage20.Location = new Point(4, 25);
            TabPage20.Margin = new Padding(4, 4, 4, 4);
            TabPage20.Name = "TabPage20";
            TabPage20.Padding = new Padding(4, 4, 4, 4);
            TabPage20.Size = new Size(1087, 599);
            TabPage20.TabIndex = 3;
            TabPage20.Text = "Create Session";
            TabPage20.UseVisualStyleBackColor = true;
            //
            // Label40
            // 
            Label40.AutoSize = true;
            Label40.Location = new Point(4, 69);
            Label40.Margin = new Padding(4, 0, 4, 0);
            Label40.Name = "Label40";
            Label40.Size = new Size(88, 17);
            Label40.TabIndex = 19;
            Label40.Text = "SAML token:";
            //
            // btnFallbackSession
            // 
            btnFallbackSession.Location = new Point(177, 7);
            btnFallbackSession.Margin = new Padding(4, 4, 4, 4);
            btnFallbackSession.Name = "btnFallbackSession";
            btnFallbackSession.Size = new Size(189, 28);
            btnFallbackSession.TabIndex = 3;
            btnFallbackSession.Text = "Create Fallback Session";
            btnFallbackSession.UseVisualStyleBackColor = true;
            //
            // Label35
            // 
            Label35.AutoSize = true;
            Label35.Location = new Point(4, 39);
            Label35.Margin = new Padding(4, 0, 4, 0);
            Label35.Name = "Label35";
            Label35.Size = new Size(0, 17);
            Label35.TabIndex = 2;
            //
            // txtSamlToken
            // 
            txtSamlToken.Location = new Point(0, 89);
            txtSamlToken.Margin = new Padding(4, 4, 4, 4);
            txtSamlToken.Name = "txtSamlToken";
            txtSamlToken.Size = new Size(1084, 486);
            txtSamlToken.TabIndex = 1;
            txtSamlToken.Text = "";
            //
            // btnCreateSession
            // 
            btnCreateSession.Location = new Point(0, 7);
            btnCreateSession.Margin = new Padding(4, 4, 4, 4);
            btnCreateSession.Name = "btnCreateSession";
            btnCreateSession.Size = new Size(169, 28);
            btnCreateSession.TabIndex = 0;
            btnCreateSession.Text = "Create Session";
            btnCreateSession.UseVisualStyleBackColor = true;
            //
            // Button1
            // 
            Button1.Location = new Point(150, 0);
            Button1.Name = "Button1";
            Button1.Size = new Size(142, 23);
            Button1.TabIndex = 3;
            Button1.Text = "Create Fallback Session";
            Button1.UseVisualStyleBackColor = true;
            //
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Location = new Point(3, 32);
            Label26.Name = "Label26";
            Label26.Size = new Size(87, 13);
            Label26.TabIndex = 2;
            Label26.Text = "Login Response:";
            //
            // RichtxtArchivePrescriptionCommentSGUID
            // 
            RichtxtArchivePrescriptionCommentSGUID.Location = new Point(0, 51);
            RichtxtArchivePrescriptionCommentSGUID.Name = "RichtxtArchivePrescriptionCommentSGUID";
            RichtxtArchivePrescriptionCommentSGUID.Size = new Size(779, 417);
            RichtxtArchivePrescriptionCommentSGUID.TabIndex = 1;
            RichtxtArchivePrescriptionCommentSGUID.Text = "";
            //
            // Button2
            // 
            Button2.Location = new Point(0, 0);
            Button2.Name = "Button2";
            Button2.Size = new Size(127, 23);
            Button2.TabIndex = 0;
            Button2.Text = "Create Session";
            Button2.UseVisualStyleBackColor = true;
            //
            // Button3
            // 
            Button3.Location = new Point(150, 0);
            Button3.Name = "Button3";
            Button3.Size = new Size(142, 23);
            Button3.TabIndex = 3;
            Button3.Text = "Create Fallback Session";
            Button3.UseVisualStyleBackColor = true;
            //
            // Label31
            // 
            Label31.AutoSize = true;
            Label31.Location = new Point(3, 32);
            Label31.Name = "Label31";
            Label31.Size = new Size(87, 13);
            Label31.TabIndex = 2;
            Label31.Text = "Login Response:";
            //
            // RichtxtArchivePrescriptionCommentDGUID
            // 
            RichtxtArchivePrescriptionCommentDGUID.Location = new Point(0, 51);
            RichtxtArchivePrescriptionCommentDGUID.Name = "RichtxtArchivePrescriptionCommentDGUID";
            RichtxtArchivePrescriptionCommentDGUID.Size = new Size(779, 417);
            RichtxtArchivePrescriptionCommentDGUID.TabIndex = 1;
            RichtxtArchivePrescriptionCommentDGUID.Text = "";
            //
            // Button4
            // 
            Button4.Location = new Point(0, 0);
            Button4.Name = "Button4";
            Button4.Size = new Size(127, 23);
            Button4.TabIndex = 0;
            Button4.Text = "Create Session";
            Button4.UseVisualStyleBackColor = true;
            //
            // Button5
            // 
            Button5.Location = new Point(150, 0);
            Button5.Name = "Button5";
            Button5.Size = new Size(142, 23);
            Button5.TabIndex = 3;
            Button5.Text = "Create Fallback Session";
            Button5.UseVisualStyleBackColor = true;
            //
            // Label32
            // 
            Label32.AutoSize = true;
            Label32.Location = new Point(3, 32);
            Label32.Name = "Label32";
            Label32.Size = new Size(87, 13);
            Label32.TabIndex = 2;
            Label32.Text = "Login Response:";
            //
            // RichtxtArchivePrescriptionCommentRid
            // 
            RichtxtArchivePrescriptionCommentRid.Location = new Point(0, 51);
            RichtxtArchivePrescriptionCommentRid.Name = "RichtxtArchivePrescriptionCommentRid";
            RichtxtArchivePrescriptionCommentRid.Size = new Size(779, 417);
            RichtxtArchivePrescriptionCommentRid.TabIndex = 1;
            RichtxtArchivePrescriptionCommentRid.Text = "";
            //
            // Button6
            // 
            Button6.Location = new Point(0, 0);
            Button6.Name = "Button6";
            Button6.Size = new Size(127, 23);
            Button6.TabIndex = 0;
            Button6.Text = "Create Session";
            Button6.UseVisualStyleBackColor = true;
            //
            // Button9
            // 
            Button9.Location = new Point(150, 0);
            Button9.Name = "Button9";
            Button9.Size = new Size(142, 23);
            Button9.TabIndex = 3;
            Button9.Text = "Create Fallback Session";
            Button9.UseVisualStyleBackColor = true;
            //
            // Label34
            // 
            Label34.AutoSize = true;
            Label34.Location = new Point(3, 32);
            Label34.Name = "Label34";
            Label34.Size = new Size(87, 13);
            Label34.TabIndex = 2;
            Label34.Text = "Login Response:";
            //
            // RichTextBox5
            // 
            RichTextBox5.Location = new Point(0, 51);
            RichTextBox5.Name = "RichTextBox5";
            RichTextBox5.Size = new Size(779, 417);
            RichTextBox5.TabIndex = 1;
            RichTextBox5.Text = "";
            //
            // Button10
            // 
            Button10.Location = new Point(0, 0);
            Button10.Name = "Button10";
            Button10.Size = new Size(127, 23);
            Button10.TabIndex = 0;
            Button10.Text = "Create Session";
            Button10.UseVisualStyleBackColor = true;
            //
            // LoginButton
            // 
            LoginButton.Location = new Point(0, 0);
            LoginButton.Name = "LoginButton";
            LoginButton.Size = new Size(127, 23);
            LoginButton.TabIndex = 0;
            LoginButton.Text = "Create Session";
            LoginButton.UseVisualStyleBackColor = true;
            //
            // LoginResponse
            // 
            LoginResponse.Location = new Point(0, 51);
            LoginResponse.Name = "LoginResponse";
            LoginResponse.Size = new Size(779, 417);
            LoginResponse.TabIndex = 1;
            LoginResponse.Text = "";
            //
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(3, 32);
            Label1.Name = "Label1";
            Label1.Size = new Size(87, 13);
            Label1.TabIndex = 2;
            //
            // btnCreateFallbackSession
            // 
            btnCreateFallbackSession.Location = new Point(150, 0);
            btnCreateFallbackSession.Name = "btnCreateFallbackSession";
            btnCreateFallbackSession.Size = new Size(142, 23);
            btnCreateFallbackSession.TabIndex = 3;
            btnCreateFallbackSession.Text = "Create Fallback Session";
            btnCreateFallbackSession.UseVisualStyleBackColor = true;
            //
            // Label24
            // 
            Label24.AutoSize = true;
            Label24.Location = new Point(13, 81);
            Label24.Margin = new Padding(4, 0, 4, 0);
            Label24.Name = "Label24";
            Label24.Size = new Size(46, 17);
            Label24.TabIndex = 62;
            Label24.Text = "Vision";
            //
            // VisionTextBox
            // 
            VisionTextBox.Location = new Point(67, 78);
            VisionTextBox.Margin = new Padding(4);
            VisionTextBox.Name = "VisionTextBox";
            VisionTextBox.ReadOnly = true;
            VisionTextBox.Size = new Size(132, 22);
            VisionTextBox.TabIndex = 63;
            //
            // ExecutorTool
            // 
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(1147, 686);
            Controls.Add(TabControl2);
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            Name = "ExecutorTool";
            Text = "Executor Tool";
            TabPage8.ResumeLayout(false);
            tabPage.ResumeLayout(false);
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            TabControl1.ResumeLayout(false);
            TabPage5.ResumeLayout(false);
            TabPage6.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            TabPage3.PerformLayout();
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            TabPage24.ResumeLayout(false);
            TabPage24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GetOpenPrescriptionsListView).EndInit();
            TabPage25.ResumeLayout(false);
            TabPage25.PerformLayout();
            TabPage26.ResumeLayout(false);
            TabPage26.PerformLayout();
            TabPage27.ResumeLayout(false);
            TabPage27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ListReservationsDataGridView).EndInit();
            TabPage28.ResumeLayout(false);
            TabPage28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ListMandatesView).EndInit();
            TabControl2.ResumeLayout(false);
            TabPage18.ResumeLayout(false);
            TabControl5.ResumeLayout(false);
            TabPage20.ResumeLayout(false);
            TabPage20.PerformLayout();
            ResumeLayout(false);
        }
    }
}
