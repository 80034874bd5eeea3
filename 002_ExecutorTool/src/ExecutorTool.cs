/*
 * A Windows Forms front end for the executor side of a prescription connector. Most handlers read
 * form fields, get an integration module from GetRecipeModule, call one operation, and show the
 * result or route the error to showError. InitSystem runs on the first GetRecipeModule call and
 * repeats until it succeeds. It reads -mock=true, -config= and -configValidation= from the command
 * line to set up ApplicationConfig, and fills the page labels, combo boxes and ID fields. The
 * open-prescriptions page counter is kept in listOpenPrescriptionsListPageNumber and decides
 * whether NextPageButton is enabled. Sessions come from createNewSession, which shows the SAML
 * assertion as XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using be.business.connector.common;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.domain;
using be.business.connector.session;
using be.draratro.technicalconnector.beid;
using be.draratro.technicalconnector.session;
using be.belvilio.draratro.technicalconnector.beid;
using be.recipe.services.core;
using be.recipe.services.executor;
using ExecutorTool.My;
using java.lang;
using java.text;
using java.util;
using Exception = java.lang.Exception;
using Object = System.Object;
using String = System.String;
using ListNotificationsItem = be.business.connector.recipe.executor.domain.ListNotificationsItem;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;

namespace ExecutorTool
{
	public partial class ExecutorTool : Form
	{
		/// <summary>
		/// Subscribes to Activated before InitializeComponent, so the first activation reaches
		/// InitSystem through ExecutorTool_Activated. Both init flags and all four page counters
		/// start at zero or false.
		/// </summary>
		public ExecutorTool()
		{
			Activated += new System.EventHandler(ExecutorTool_Activated);
			initRecipeModule = false;
			systemInitialized = false;
			listOpenPrescriptionsListPageNumber = 0;
			listReservationsListPageNumber = 0;
			ListRidsHistoryPageNumber = 0;
			listRidsInProcessPageNumber = 0;
			InitializeComponent();
		}

		/// <summary>
		/// Calls InitSystem, which does nothing once systemInitialized is true, and then returns a
		/// new ExecutorIntegrationModuleV4Impl. Nothing caches the module, so every handler call
		/// gets its own instance.
		/// </summary>
		public ExecutorIntegrationModuleV4 GetRecipeModule()
		{
			InitSystem();

			return new ExecutorIntegrationModuleV4Impl();
		}

		/// <summary>
		/// Returns the session's SAML assertion as an XML string, or a fixed text in mock mode. The
		/// eID handler passes null for inss and password; the fallback handler passes the values
		/// typed into the password prompt.
		/// </summary>
		public string createNewSession(SessionType sessionType, string inss, string password)
		{
			InitSystem();
			string ret = null;
			// This is a substring test on the whole command line, so "-mock=true" anywhere in it
			// selects mock mode, even inside another argument.
			if (Strings.InStr(Interaction.Command(), "-mock=true") != 0)
			{
				ret = "Create session not supported for mock";
			}
			else
			{
				// The instantiator is set again on every call, always before
				// SessionUtil.createSession runs.
				BeIDFactory.setInstantiator(new BeIDNetInstantiator());
				SessionItem sessionItem;
				sessionItem = SessionUtil.createSession(sessionType, PropertyHandler.getInstance().getPropertiesCopy(), inss, password);
				// The token's assertion is serialized to XML, and that text is what the callers
				// put into txtSamlToken.
				ret = SAML10Converter.toXMLString(sessionItem.getSAMLToken().getAssertion());
			}
			return ret;
		}

		/// <summary>
		/// One-time setup guarded by systemInitialized. In mock mode the flag is set right after
		/// the parameterless ApplicationConfig initialize. Otherwise it is set only when both
		/// config paths were found. If either path is missing, the flag stays false and the whole
		/// routine, label and combo-box setup included, runs again on the next GetRecipeModule
		/// call.
		/// </summary>
		private void InitSystem()
		{
			if (Operators.ConditionalCompareObjectEqual(systemInitialized, false, false))
			{
				// Sets the JVM "os.name" property before any connector call is made, on Windows only:
				// elsewhere PropertyHandler.path would strip the "/" of an absolute config path.
				if (global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT) java.lang.System.setProperty("os.name", "Windows 8");
				// The labels show the raw zero-based counters, so a fresh form reads "Page: 0".
				ListOpenPrescriptionsPageNumberLabel.Text = "Page: " + Conversions.ToString(listOpenPrescriptionsListPageNumber);
				ListReservationsPageNumberLabel.Text = "Page: " + Conversions.ToString(listReservationsListPageNumber);
				ListRidsHistoryMonthLabel.Text = "Page: " + Conversions.ToString(ListRidsHistoryPageNumber);
				ListRidsInProcessPageNumberLabel.Text = "Page: " + Conversions.ToString(listRidsInProcessPageNumber);
				initComboboxes();

				if (Strings.InStr(Interaction.Command(), "-mock=true") != 0)
				{
					// Mock mode skips the config-file arguments and the ID pre-fill entirely.
					ApplicationConfig.getInstance().initialize();
					systemInitialized = true;
                return;
				}

				string fileLocation = null;
				string fileLocationValidation = null;
				bool configDefined = false;
				bool configValidationDefined = false;

				// Arguments are split on single spaces, so a config path that contains a space is
				// cut at the space and only the first piece is kept.
				string[] args = Interaction.Command().Split(' ');
				foreach (string argument in args)
				{
					// InStr matches anywhere in the argument, but Substring(8) assumes the
					// argument starts with "-config=", which is 8 characters. For example,
					// "-config=C:\app.properties" yields "C:\app.properties". "-configValidation="
					// does not contain "-config=", so it never lands here.
					if (Strings.InStr(argument, "-config=") != 0)
					{
						configDefined = true;
						fileLocation = argument.Substring(8);
						Debug.Print("Config file used  " + fileLocation);
					}
					if (Strings.InStr(argument, "-configValidation=") != 0)
					{
						configValidationDefined = true;
						// 18 is the length of "-configValidation=". For example,
						// "-configValidation=v.properties" yields "v.properties".
						fileLocationValidation = argument.Substring(18);
						Debug.Print("Config file used  " + fileLocationValidation);
					}

					// The loop stops once both options have been seen. If an option repeats before
					// that point, the later value overwrites the earlier one.
					if (configDefined & configValidationDefined)
					{
						break;
					}
				}

				// Both paths must be non-empty. With only one, ApplicationConfig is not
				// initialized and systemInitialized stays false.
				if (!string.IsNullOrEmpty(fileLocation) & !string.IsNullOrEmpty(fileLocationValidation))
				{
					ApplicationConfig.getInstance().initialize(fileLocation, fileLocationValidation);

					// Three ID text boxes are pre-filled from the "user.inss" property. A fixed
					// value is used when that property is unset or empty.
					String localInss = PropertyHandler.getInstance().getProperty("user.inss");
					if (string.IsNullOrEmpty(localInss))
						localInss = "85010100016";

					ListOpenPrescriptionsPatientIdTextBox.Text = localInss;
					ListRidsHistoryTextBox.Text = localInss;
					MandateHolderIdTextBox.Text = localInss;

					systemInitialized = true;
				}
			}
		}

		/// <summary>
		/// Adds the names of the connector's __Enum types as combo items. The chosen text is later
		/// handed to translateMandateHolderType or translateReasonBreakTheGlass to become a value
		/// again.
		/// </summary>
		private void initComboboxes()
		{
			GetPrescriptionMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			CreateFeedbackMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListNotificationMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListOpenPrescriptionsMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListRidsInProcessMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListRidsHisotryMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ReservationsMandateHolderTypeComboBox.Items.AddRange(System.Enum.GetNames(typeof(MandateHolderType.__Enum)));

			ListOpenPrescriptionsBreakTheGlassComboBox.Items.AddRange(System.Enum.GetNames(typeof( ReasonBreakTheGlass.__Enum)));
			ListRidsHistoryBreakTheGlassComboBox.Items.AddRange(System.Enum.GetNames(typeof(ReasonBreakTheGlass.__Enum)));
		}

		/// <summary>
		/// Builds a single message box from the VB Err object. Validation exceptions are tested
		/// first and get their own format: their errors joined one per line. Other
		/// IntegrationModuleExceptions show their English localized messages, then the raw message,
		/// code, prescription status and status updater. Any other error shows Err.Description, and
		/// nothing is shown when that description is empty.
		/// </summary>
		private void showError(ErrObject p1)
		{
			if (p1.GetException() is IntegrationModuleValidationException)
			{
				string errorMessage = "";
				IntegrationModuleValidationException ex = p1.GetException() as IntegrationModuleValidationException;
				if (ex.getValidationErrors() != null)
				{
					// For an empty error list, size() - 1 is -1, so the loop never runs and the
					// box appears with no text.
					int loopTo = Conversions.ToInteger(ex.getValidationErrors().size() - 1);
					for (int i = 0; i <= loopTo; i++)
					{
						// Each validation error is appended through its string form followed by a
						// CRLF.
						var @object = RuntimeHelpers.GetObjectValue(ex.getValidationErrors().get(i));
						errorMessage = Conversions.ToString(Operators.ConcatenateObject(errorMessage, Operators.ConcatenateObject(@object, "\r\n")));
					}
				}
				MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (p1.GetException() is IntegrationModuleException)
			{
				string errorMessage = "";
				IntegrationModuleException ex = p1.GetException() as IntegrationModuleException;
				if (ex.getMessages() != null)
				{
					int loopTo1 = ex.getMessages().size() - 1;
					for (int i = 0; i <= loopTo1; i++)
					{
						LocalisedString localisedString = (LocalisedString)ex.getMessages().get(i);
						// This is a case-sensitive comparison with "EN", so messages in other
						// languages are dropped. The box may then hold only the code and status
						// lines.
						if (Operators.CompareString(((java.lang.Enum)localisedString.getLang()).toString(), "EN", false) == 0)
							errorMessage = errorMessage + localisedString.getValue() + "\r\n";
					}
				}

				// The raw message is added only when the message list exists and is empty. For
				// example, message "timeout" with code "E1" produces "Error: timeout\r\nErrorCode:
				// E1\r\n".
				if (ex.getMessage() != null && ex.getMessages() != null && ex.getMessages().size() == 0)
					errorMessage = errorMessage + "Error: " + ex.getMessage() + "\r\n";
				if (ex.getMessageCode() != null)
					errorMessage = errorMessage + "ErrorCode: " + ex.getMessageCode() + "\r\n";
				if (ex.getPrescriptionStatus() != null)
					errorMessage = errorMessage + "PrescriptionStatus: " + ((java.lang.Enum)ex.getPrescriptionStatus()).toString() + "\r\n";
				if (ex.getStatusUpdater() != null)
					errorMessage = errorMessage + "StatusUpdater: " + ex.getStatusUpdater() + "\r\n";
				MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (! string.IsNullOrEmpty(p1.Description))
				MessageBox.Show(p1.Description, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		/// <summary>
		/// Marks the RID from the shared prescription fields as delivered. The button is disabled
		/// during the call and re-enabled on both the success and the error path. The next two
		/// handlers differ only in the module call and the confirmation text.
		/// </summary>
		private void MarkAsDeliveredButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsDeliveredButton.Enabled = false;
				GetRecipeModule().markAsDelivered(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as delivered!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				MarkAsDeliveredButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				MarkAsDeliveredButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		private void MarkAsUndeliveredButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsUndeliveredButton.Enabled = false;
				GetRecipeModule().markAsUndelivered(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as undelivered!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				MarkAsUndeliveredButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				MarkAsUndeliveredButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		private void MarkAsArchivedButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsArchivedButton.Enabled = false;
				GetRecipeModule().markAsArchived(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as archived!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				MarkAsArchivedButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				MarkAsArchivedButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Uses the same RID and mandate-holder fields as the mark handlers, and adds the user's
		/// reason to the module call.
		/// </summary>
		private void RevokeButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				RevokeButton.Enabled = false;
				// InputBox returns an empty string on Cancel, so the revocation is aborted
				// when no reason is given.
				string revokeReason = Microsoft.VisualBasic.Interaction.InputBox("Revoke Reason:");
				if (string.IsNullOrEmpty(revokeReason))
				{
					RevokeButton.Enabled = true;
					return;
				}
				GetRecipeModule().revokePrescription(GetPrescriptionRID.Text, revokeReason, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				// The confirmation repeats the RID as it is now in the text box.
				MessageBox.Show("Prescription " + GetPrescriptionRID.Text + " successfully revoked!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				RevokeButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				RevokeButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		private void CreateFeedbackBtn_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				CreateFeedbackBtn.Enabled = false;
				// The feedback text is sent to the module as UTF-8 bytes.
				var enUS = new UTF8Encoding();
				byte[] encodedBytes;
				encodedBytes = enUS.GetBytes(CreateFeedbackContent.Text);

				// long.Parse throws on an empty or non-numeric prescriber field, and the catch
				// shows that through Err.Description. Parsing and converting back also drops
				// leading zeros: "00123" is sent as "123".
				GetRecipeModule().createFeedback(Conversions.ToString(long.Parse(CreateFeedbackPrescriber.Text)), CreateFeedbackRID.Text, encodedBytes, CreateFeedbackMandateHolderIdTextBox.Text, translateMandateHolderType(CreateFeedbackMandateHolderTypeComboBox.Text));
				MessageBox.Show("Feedback created!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				CreateFeedbackBtn.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				CreateFeedbackBtn.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		private void ListNotificationsButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				ListNotificationsButton.Enabled = false;
				// The first argument is the negation of the Unread checkbox.
				java.util.List notifications = GetRecipeModule().listNotifications(!ListNotificationsUnreadCheckBox.Checked, ListNotificationMandateHolderIdTextBox.Text, translateMandateHolderType(ListNotificationMandateHolderTypeComboBox.Text));
				// The result box is cleared only after the call returns, so a failed call leaves
				// the previous listing visible.
				ListNotificationsResult.Text = "";
				if (notifications != null)
				{
					// Each notification becomes one block: a separator, the sender, the date as
					// yyyy-MM-dd when present, then the content passed through IOUtils.strConvert
					// between two dashed lines.
					int loopTo = notifications.size() - 1;
					for (int i = 0; i <= loopTo; i++)
					{
						var notification = (ListNotificationsItem)notifications.get(i);
						ListNotificationsResult.Text = $"{ListNotificationsResult.Text}=================================================\r\n";
						ListNotificationsResult.Text = $"{ListNotificationsResult.Text}Sent by : {notification.getSentBy()}\r\n";
						if (notification.getSentDate() != null)
							ListNotificationsResult.Text = $"{ListNotificationsResult.Text}Sent date : {new SimpleDateFormat("yyyy-MM-dd").format(notification.getSentDate().getTime())}\r\n";
						ListNotificationsResult.Text = $"{ListNotificationsResult.Text}-------------------------------------------------\r\n";
						ListNotificationsResult.Text = $"{ListNotificationsResult.Text}{IOUtils.strConvert(notification.getContent())}\r\n";
						ListNotificationsResult.Text = $"{ListNotificationsResult.Text}-------------------------------------------------\r\n";
					}
				}
				ListNotificationsButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				ListNotificationsButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		private void btnCreateSession_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				btnCreateSession.Enabled = false;
				// eID session with no credentials. The assertion XML, or the mock message,
				// replaces the token text.
				txtSamlToken.Text = createNewSession(SessionType.EID_SESSION, null, null);
				btnCreateSession.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				btnCreateSession.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Opens PasswordPrompt pre-filled with "user.inss", or a fixed fallback when that is
		/// empty. Cancelling leaves the current token text unchanged.
		/// </summary>
		private void btnFallbackSession_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				btnFallbackSession.Enabled = false;
				string patientInss = PropertyHandler.getInstance().getProperty("user.inss");
				if (string.IsNullOrEmpty(patientInss))
					patientInss = "90020200001";

				var askPass = new PasswordPrompt();
				askPass.niss.Text = patientInss;
				if (askPass.ShowDialog() == DialogResult.OK)
					txtSamlToken.Text = createNewSession(SessionType.FALLBACK_SESSION, askPass.niss.Text, askPass.password.Text);
				btnFallbackSession.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				btnFallbackSession.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Clears the output fields, loads the prescription for the RID, and fills date,
		/// prescriber, patient, content, vision and insurability. The RID and prescriber are then
		/// copied into the feedback fields so a feedback can follow.
		/// </summary>
		private void GetPrescriptionButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				GetPrescriptionButton.Enabled = false;
				GetprescriptionContent.Clear();
				GetPrescriptionPrescriber.Clear();
				GetPrescriptionPatient.Clear();
				GetprescriptionContent.Clear();
				ExpirationDateTextBox.Clear();
				VisionTextBox.Clear();

				GetPrescriptionForExecutorResult prescription = GetRecipeModule().getPrescription(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				// Uses java.util.Date's default toString format, unlike the yyyy-MM-dd expiration
				// date below. This field is not cleared first, only overwritten.
				GetPrescriptionDate.Text = prescription.getCreationDate().getTime().toString();
				GetPrescriptionPrescriber.Text = prescription.getPrescriberId();
				GetPrescriptionPatient.Text = prescription.getPatientId();
				GetprescriptionContent.Text = IOUtils.strConvert(prescription.getPrescription());
				string str = "yyyy-MM-dd";
				SimpleDateFormat format = new SimpleDateFormat(str);
				string date = "";
				// When there is no expiration date, the text box stays empty because it was
				// cleared above.
				if (prescription.getExpirationDate() != null)
				{
					date = format.format(prescription.getExpirationDate().getTime());
					ExpirationDateTextBox.Text = date;
				}
				VisionTextBox.Text = prescription.getVision();

				if (Information.IsDBNull(prescription.getInsurabilityResponse()))
					MessageBox.Show("No Insurability!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					txtInsurabilityOrchestration.Text = prescription.getInsurabilityResponse();
				// The casts require the module to return a GetPrescriptionForExecutorResultSealed.
				// Any other type throws InvalidCastException, which the catch shows.
				feedbackCheckbox.Checked = ((GetPrescriptionForExecutorResultSealed)prescription).isFeedbackAllowed().booleanValue();
				CreateFeedbackRID.Text = GetPrescriptionRID.Text;
				CreateFeedbackPrescriber.Text = ((GetPrescriptionForExecutorResultSealed)prescription).getPrescriberId().ToString();

				GetPrescriptionButton.Enabled = true;
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				GetPrescriptionButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Each activation calls GetRecipeModule just to reach InitSystem, and the returned module
		/// is discarded. An initialization error is therefore shown again on every activation until
		/// setup succeeds.
		/// </summary>
		private void ExecutorTool_Activated(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				GetRecipeModule();
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Disables the list-related buttons for the whole fetch and restores them on both success
		/// and error.
		/// </summary>
		private void GetOpenPrescriptionsListButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				DisableGetOpenPrescriptionsListButtons();

				GetOpenPrescriptionsList();
				EnableGetOpenPrescriptionsListButtons();
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				EnableGetOpenPrescriptionsListButtons();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Re-enables fetching and put-in-process. NextPageButton is enabled only when the page
		/// counter is not zero, and PreviousPageButton is left as it is.
		/// </summary>
		private void EnableGetOpenPrescriptionsListButtons()
		{
			GetOpenPrescriptionsListButton.Enabled = true;
			PutInProcessButton.Enabled = true;
			if (listOpenPrescriptionsListPageNumber == 0)
				NextPageButton.Enabled = false;
			else
			{
				NextPageButton.Enabled = true;
			}
		}

		/// <summary>
		/// Disables all four list buttons, including PreviousPageButton, which the enable method
		/// never turns back on.
		/// </summary>
		private void DisableGetOpenPrescriptionsListButtons()
		{
			GetOpenPrescriptionsListButton.Enabled = false;
			NextPageButton.Enabled = false;
			PreviousPageButton.Enabled = false;
			PutInProcessButton.Enabled = false;
		}

		/// <summary>
		/// Reacts only to clicks in "ViewColumn". It takes the RID from the current row, searches
		/// ListOpenPrescriptionsResult for it, and shows every matching prescription, decoded as
		/// UTF-8, in the shared PopupDialog. Duplicate RIDs therefore open one dialog each.
		/// </summary>
		private void GetOpenPrescriptionsListView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				string senderName = GetOpenPrescriptionsListView.Columns[e.ColumnIndex].Name;
				if (Operators.CompareString(senderName, "ViewColumn", false) == 0)
				{
					var rid = RuntimeHelpers.GetObjectValue(GetOpenPrescriptionsListView.CurrentRow.Cells["RIDColumn"].Value);
					if (ListOpenPrescriptionsResult.getPrescriptions() != null)
					{
						int loopTo = ListOpenPrescriptionsResult.getPrescriptions().size() - 1;
						for (int i = 0; i <= loopTo; i++)
						{
							var prescriptionValue = (GetOpenPrescriptionForExecutor)ListOpenPrescriptionsResult.getPrescriptions().get(i);
							// Late-bound equality between the result's RID and the grid cell
							// value, with binary rather than text comparison.
							if (Operators.ConditionalCompareObjectEqual(prescriptionValue.getRid(), rid, false))
							{
								My.MyProject.Forms.PopupDialog.richTextBoxMessage.Text = Encoding.UTF8.GetString(prescriptionValue.getPrescription());
								My.MyProject.Forms.PopupDialog.richTextBoxMessage.Refresh();
								My.MyProject.Forms.PopupDialog.ShowDialog();
							}
						}
					}
				}
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Sends every checked RID in one PutRidsInProcessParam, using the mandate holder id from
		/// the text box; no mandate holder type is sent. Status code 100 counts as success and
		/// reloads the list. Any other code shows each English status message in its own box.
		/// </summary>
		private void PutInProcessButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				DisableGetOpenPrescriptionsListButtons();
				// Column 7 is the checkbox column (ChkboxColumn). EditedFormattedValue also counts a
				// tick that has not been committed yet.
				List<string> selectedRows = GetCheckedRows(GetOpenPrescriptionsListView, 7);
				if (selectedRows.Count > 0)
				{
					var putRidsInProcess = new PutRidsInProcessParam();
					var ridsList = new java.util.ArrayList();
					foreach (var rid in selectedRows)
						ridsList.add(rid);
					putRidsInProcess.getRids().addAll(ridsList);
					putRidsInProcess.setMandateHolderId(ListOpenPrescriptionsMandateHolderTextBox.Text);
					var response = GetRecipeModule().putData(putRidsInProcess);
					if (Conversions.ToDouble(response.getStatus().getCode()) == 100)
						GetOpenPrescriptionsList();
					else
					{
						var messages = response.getStatus().getMessages();
						if (messages != null)
						{
							int loopTo = messages.size() - 1;
							for (int i = 0; i <= loopTo; i++)
							{
								LocalisedString messageValue = (LocalisedString)messages.get(i);
								if (Operators.CompareString(((java.lang.Enum)messageValue.getLang()).toString(), "EN", false) == 0)
								    MessageBox.Show(messageValue.getValue());
							}
						}
					}
				}
				else
				    MessageBox.Show("No rows selected to put in process");
				EnableGetOpenPrescriptionsListButtons();
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				EnableGetOpenPrescriptionsListButtons();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Precondition: checkboxColumnIndex must be a checkbox column. For any other cell, the
		/// "as" cast yields null and reading EditedFormattedValue throws. The grid indexer takes
		/// the column first, then the row. Returns the RIDColumn values of the checked rows, in
		/// grid order.
		/// </summary>
		public List<string> GetCheckedRows(DataGridView grid, int checkboxColumnIndex)
		{
			var ret = new List<DataGridViewRow>();
			var rids = new List<string>();

			int loopTo = grid.RowCount - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				var cell = grid[checkboxColumnIndex, i] as DataGridViewCheckBoxCell;
				// A null value converts to false, so a row whose cell was never set counts as
				// unchecked.
				bool chk = Conversions.ToBoolean(cell.EditedFormattedValue);
				if (chk)
				{
					ret.Add(grid.Rows[i]);
					rids.Add(Conversions.ToString(grid.Rows[i].Cells["RIDColumn"].Value));
				}

			}

			return rids;
		}

		/// <summary>
		/// Increments the page counter and then reloads. Starting from 0, the counter becomes 1 and
		/// NextPageButton is enabled.
		/// </summary>
		private void PreviousMonthButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				listOpenPrescriptionsListPageNumber = listOpenPrescriptionsListPageNumber + 1;
				if (listOpenPrescriptionsListPageNumber == 0)
					NextPageButton.Enabled = false;
				else
				    NextPageButton.Enabled = true;
				GetOpenPrescriptionsList();
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				EnableGetOpenPrescriptionsListButtons();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Decrements the page counter and reloads that page; for example, 1 becomes 0.
		/// </summary>
		private void NextMonthButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				listOpenPrescriptionsListPageNumber = listOpenPrescriptionsListPageNumber - 1;
				GetOpenPrescriptionsList();
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				showError(Information.Err());
				EnableGetOpenPrescriptionsListButtons();
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Turns combo text into a ReasonBreakTheGlass with valueOf. Any failure, such as empty
		/// text or an unknown name, returns null instead of throwing, so "nothing chosen" reaches
		/// the caller as null.
		/// </summary>
		private ReasonBreakTheGlass translateReasonBreakTheGlass(string text)
		{
			ProjectData.ClearProjectError();
			ReasonBreakTheGlass reason;
			try
			{
				reason = ReasonBreakTheGlass.valueOf(text);
			}
			catch (System.Exception exception)
			{
				ProjectData.SetProjectError(exception);
				reason = null;
				ProjectData.ClearProjectError();
			}
			return reason;
		}
	}
}
