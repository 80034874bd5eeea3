using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using be.recipe.services.executor;

namespace ExecutorTool
{
    [DesignerGenerated()]
    public partial class ExecutorTool : Form
    {
        // Fields
        private object moduleRecipeInstance;
        private object initRecipeModule;
        private object systemInitialized;
        private int listOpenPrescriptionsListPageNumber;
        private int listReservationsListPageNumber;
        private int ListRidsHistoryPageNumber;
        private int listRidsInProcessPageNumber;
        private ListOpenPrescriptionsResult ListOpenPrescriptionsResult;
        private ListReservationsResult ListReservationsResult;
        private ListRelationsResult ListRelationsResult;
        private System.ComponentModel.IContainer components;

        // Backing controls (WithEvents getters/setters)
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage8")]
        private TabPage _TabPage8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabControl2")]
        private TabControl _TabControl2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button1")]
        private Button _Button1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label26")]
        private Label _Label26;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RichtxtArchivePrescriptionCommentSGUID")]
        private RichTextBox _RichtxtArchivePrescriptionCommentSGUID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button2")]
        private Button _Button2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button3")]
        private Button _Button3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label31")]
        private Label _Label31;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RichtxtArchivePrescriptionCommentDGUID")]
        private RichTextBox _RichtxtArchivePrescriptionCommentDGUID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button4")]
        private Button _Button4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button5")]
        private Button _Button5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label32")]
        private Label _Label32;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RichtxtArchivePrescriptionCommentRid")]
        private RichTextBox _RichtxtArchivePrescriptionCommentRid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button6")]
        private Button _Button6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button9")]
        private Button _Button9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label34")]
        private Label _Label34;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RichTextBox5")]
        private RichTextBox _RichTextBox5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Button10")]
        private Button _Button10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage18")]
        private TabPage _TabPage18;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabControl5")]
        private TabControl _TabControl5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage20")]
        private TabPage _TabPage20;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btnFallbackSession")]
        private Button _btnFallbackSession;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label35")]
        private Label _Label35;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("txtSamlToken")]
        private RichTextBox _txtSamlToken;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btnCreateSession")]
        private Button _btnCreateSession;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("LoginButton")]
        private Button _LoginButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("LoginResponse")]
        private RichTextBox _LoginResponse;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label1")]
        private Label _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("btnCreateFallbackSession")]
        private Button _btnCreateFallbackSession;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label40")]
        private Label _Label40;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RIDColumnHeader")]
        private ColumnHeader _RIDColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RIDColumnHeader1")]
        private ColumnHeader _RIDColumnHeader1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RIDColumnHeader2")]
        private ColumnHeader _RIDColumnHeader2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("StatusColumnHeader")]
        private ColumnHeader _StatusColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DateColumnHeader")]
        private ColumnHeader _DateColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirationDateColumnHeader")]
        private ColumnHeader _ExpirationDateColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ViewColumnHeader")]
        private ColumnHeader _ViewColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("SelectColumnHeader")]
        private ColumnHeader _SelectColumnHeader;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirationDateColumn")]
        private DataGridViewTextBoxColumn _ExpirationDateColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label79")]
        private Label _Label79;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("tabPage")]
        private TabControl _tabPage;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirationDateTextBox")]
        private TextBox _ExpirationDateTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionPatient")]
        private TextBox _GetPrescriptionPatient;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionPrescriber")]
        private TextBox _GetPrescriptionPrescriber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionDate")]
        private TextBox _GetPrescriptionDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionRID")]
        private TextBox _GetPrescriptionRID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirationDateLabel")]
        private Label _ExpirationDateLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetAndMarkAsDeliveredButton")]
        private Button _GetAndMarkAsDeliveredButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionStatusButton")]
        private Button _GetPrescriptionStatusButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("feedbackCheckbox")]
        private CheckBox _feedbackCheckbox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RevokeButton")]
        private Button _RevokeButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MarkAsArchivedButton")]
        private Button _MarkAsArchivedButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MarkAsUndeliveredButton")]
        private Button _MarkAsUndeliveredButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MarkAsDeliveredButton")]
        private Button _MarkAsDeliveredButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionButton")]
        private Button _GetPrescriptionButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage5")]
        private TabPage _TabPage5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetprescriptionContent")]
        private RichTextBox _GetprescriptionContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage6")]
        private TabPage _TabPage6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("txtInsurabilityOrchestration")]
        private RichTextBox _txtInsurabilityOrchestration;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label6")]
        private Label _Label6;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label5")]
        private Label _Label5;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label4")]
        private Label _Label4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label3")]
        private Label _Label3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label2")]
        private Label _Label2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage3")]
        private TabPage _TabPage3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackBtn")]
        private Button _CreateFeedbackBtn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackPrescriber")]
        private TextBox _CreateFeedbackPrescriber;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackContent")]
        private RichTextBox _CreateFeedbackContent;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackRID")]
        private TextBox _CreateFeedbackRID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label9")]
        private Label _Label9;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label8")]
        private Label _Label8;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackButton")]
        private Button _CreateFeedbackButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label7")]
        private Label _Label7;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage4")]
        private TabPage _TabPage4;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label10")]
        private Label _Label10;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListNotificationsResult")]
        private RichTextBox _ListNotificationsResult;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListNotificationsUnreadCheckBox")]
        private CheckBox _ListNotificationsUnreadCheckBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListNotificationsButton")]
        private Button _ListNotificationsButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage24")]
        private TabPage _TabPage24;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PutInProcessButton")]
        private Button _PutInProcessButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("NextPageButton")]
        private Button _NextPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PreviousPageButton")]
        private Button _PreviousPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsPatientIdTextBox")]
        private TextBox _ListOpenPrescriptionsPatientIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PutInProcessPatientIDLabel")]
        private Label _PutInProcessPatientIDLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsBreakTheGlassComboBox")]
        private ComboBox _ListOpenPrescriptionsBreakTheGlassComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsBreakTheGlassLabel")]
        private Label _ListOpenPrescriptionsBreakTheGlassLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsBreakTheGlassTextBox")]
        private TextBox _ListOpenPrescriptionsBreakTheGlassTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetOpenPrescriptionsListView")]
        private DataGridView _GetOpenPrescriptionsListView;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListMandatesView")]
        private DataGridView _ListMandatesView;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetOpenPrescriptionsListButton")]
        private Button _GetOpenPrescriptionsListButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage25")]
        private TabPage _TabPage25;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetRidInProcessRichTextBox")]
        private RichTextBox _GetRidInProcessRichTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetRidInProcessButton")]
        private Button _GetRidInProcessButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage26")]
        private TabPage _TabPage26;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryRichTextBox")]
        private RichTextBox _ListRidsHistoryRichTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryTextBox")]
        private TextBox _ListRidsHistoryTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryButton")]
        private Button _ListRidsHistoryButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryLabel")]
        private Label _ListRidsHistoryLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryMonthLabel")]
        private Label _ListRidsHistoryMonthLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsInProcessPageNumberLabel")]
        private Label _ListRidsInProcessPageNumberLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryNextPageButton")]
        private Button _ListRidsHistoryNextPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryPreviousPageButton")]
        private Button _ListRidsHistoryPreviousPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryCheckBox")]
        private CheckBox _ListRidsHistoryCheckBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryBreakTheGlassLabel")]
        private Label _ListRidsHistoryBreakTheGlassLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryBreakTheGlassComboBox")]
        private ComboBox _ListRidsHistoryBreakTheGlassComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryBreakTheGlassTextBox")]
        private TextBox _ListRidsHistoryBreakTheGlassTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage27")]
        private TabPage _TabPage27;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetAllReservationsRichTextBox")]
        private RichTextBox _GetAllReservationsRichTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetReservationsButton")]
        private Button _GetReservationsButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("TabPage28")]
        private TabPage _TabPage28;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListMandatesRichTextBox")]
        private RichTextBox _ListMandatesRichTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListMandatesButton")]
        private Button _ListMandatesButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListMandesNextPageLabel")]
        private Label _ListMandesNextPageLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListMandateHolderIdLabel")]
        private Label _ListMandateHolderIdLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MandateHolderIdTextBox")]
        private TextBox _MandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetRidsInProcessNextButton")]
        private Button _GetRidsInProcessNextButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetRidsInProcessPreviousButton")]
        private Button _GetRidsInProcessPreviousButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsMandateHolderTextBox")]
        private TextBox _ListOpenPrescriptionsMandateHolderTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsMandateHolderLabel")]
        private Label _ListOpenPrescriptionsMandateHolderLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListReservationsDataGridView")]
        private DataGridView _ListReservationsDataGridView;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsPageNumberLabel")]
        private Label _ListOpenPrescriptionsPageNumberLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RIDColumn")]
        private DataGridViewTextBoxColumn _RIDColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PrescriberColumn")]
        private DataGridViewTextBoxColumn _PrescriberColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DateColumn")]
        private DataGridViewTextBoxColumn _DateColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirationDate")]
        private DataGridViewTextBoxColumn _ExpirationDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("StatusColumn")]
        private DataGridViewTextBoxColumn _StatusColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsVision")]
        private DataGridViewTextBoxColumn _ListOpenPrescriptionsVision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ViewColumn")]
        private DataGridViewButtonColumn _ViewColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ChkboxColumn")]
        private DataGridViewCheckBoxColumn _ChkboxColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListReservationsPageNumberLabel")]
        private Label _ListReservationsPageNumberLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListReservationsNextPageButton")]
        private Button _ListReservationsNextPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListReservationsPreviousPageButton")]
        private Button _ListReservationsPreviousPageButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("listReservationStartDate")]
        private MonthCalendar _listReservationStartDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ExpirtionDateLabel")]
        private Label _ExpirtionDateLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("SelectedListReservationsStartDateLabel")]
        private Label _SelectedListReservationsStartDateLabel;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("DisableCalendarCheckbox")]
        private CheckBox _DisableCalendarCheckbox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionMandateHolderIdTextBox")]
        private TextBox _GetPrescriptionMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label12")]
        private Label _Label12;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackMandateHolderIdTextBox")]
        private TextBox _CreateFeedbackMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label11")]
        private Label _Label11;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ResetMandatesButton")]
        private Button _ResetMandatesButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MandateHolderTypeColumn")]
        private DataGridViewTextBoxColumn _MandateHolderTypeColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListNotificationMandateHolderIdTextBox")]
        private TextBox _ListNotificationMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label13")]
        private Label _Label13;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsInProcessMandateHolderIdTextBox")]
        private TextBox _ListRidsInProcessMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label14")]
        private Label _Label14;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHistoryMandateHolderIdTextBox")]
        private TextBox _ListRidsHistoryMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label15")]
        private Label _Label15;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationsMandateHolderIdTextBox")]
        private TextBox _ReservationsMandateHolderIdTextBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label16")]
        private Label _Label16;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("GetPrescriptionMandateHolderTypeComboBox")]
        private ComboBox _GetPrescriptionMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label18")]
        private Label _Label18;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreateFeedbackMandateHolderTypeComboBox")]
        private ComboBox _CreateFeedbackMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label17")]
        private Label _Label17;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListNotificationMandateHolderTypeComboBox")]
        private ComboBox _ListNotificationMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label19")]
        private Label _Label19;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListOpenPrescriptionsMandateHolderTypeComboBox")]
        private ComboBox _ListOpenPrescriptionsMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label20")]
        private Label _Label20;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsInProcessMandateHolderTypeComboBox")]
        private ComboBox _ListRidsInProcessMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label21")]
        private Label _Label21;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ListRidsHisotryMandateHolderTypeComboBox")]
        private ComboBox _ListRidsHisotryMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label22")]
        private Label _Label22;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationsMandateHolderTypeComboBox")]
        private ComboBox _ReservationsMandateHolderTypeComboBox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label23")]
        private Label _Label23;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("RowId")]
        private DataGridViewTextBoxColumn _RowId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MandateHolderId")]
        private DataGridViewTextBoxColumn _MandateHolderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("MandateHolderType")]
        private DataGridViewTextBoxColumn _MandateHolderType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PatientId")]
        private DataGridViewTextBoxColumn _PatientId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PatientFirstname")]
        private DataGridViewTextBoxColumn _PatientFirstname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PatientLastname")]
        private DataGridViewTextBoxColumn _PatientLastname;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("SelectMandate")]
        private DataGridViewButtonColumn _SelectMandate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationsRIDColumn")]
        private DataGridViewTextBoxColumn _ReservationsRIDColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationPresciberColumn")]
        private DataGridViewTextBoxColumn _ReservationPresciberColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationExecutorColumn")]
        private DataGridViewTextBoxColumn _ReservationExecutorColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationPatientColumn")]
        private DataGridViewTextBoxColumn _ReservationPatientColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreationdateReservation")]
        private DataGridViewTextBoxColumn _CreationdateReservation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("LastUpdateReservation")]
        private DataGridViewTextBoxColumn _LastUpdateReservation;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("CreationDatePrescription")]
        private DataGridViewTextBoxColumn _CreationDatePrescription;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PresccriptionExpirationDate")]
        private DataGridViewTextBoxColumn _PresccriptionExpirationDate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("PrescriptionStatus")]
        private DataGridViewTextBoxColumn _PrescriptionStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ReservationsVision")]
        private DataGridViewTextBoxColumn _ReservationsVision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Telephone")]
        private DataGridViewTextBoxColumn _Telephone;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Email")]
        private DataGridViewTextBoxColumn _Email;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ContactPreference")]
        private DataGridViewTextBoxColumn _ContactPreference;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("ViewReservationColumn")]
        private DataGridViewButtonColumn _ViewReservationColumn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Vision")]
        private DataGridViewTextBoxColumn _Vision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("Label24")]
        private Label _Label24;
        [DebuggerBrowsable(DebuggerBrowsableState.Never), AccessedThroughProperty("VisionTextBox")]
        private TextBox _VisionTextBox;
    }
}
