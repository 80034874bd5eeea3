/*
 * Drives the executor-side query tabs of the form: open prescriptions, reservations, RIDs in
 * process, RID history, prescription status, get-and-mark-as-delivered and mandate relations. Each
 * query reads its inputs from text boxes and combo boxes, builds a parameter object, sends it
 * through GetRecipeModule().getData or getAndMarkAsDelivered, and writes the reply into a grid,
 * rich text box or message box. The reservations, RIDs-in-process and RID-history tabs each keep
 * their page number in a form field. On those tabs the button named Previous raises the number and
 * the one named Next lowers it; after a successful load, Next is disabled at page zero and
 * Previous is enabled only when the reply reports more results. Most click handlers use the Visual
 * Basic project-error pattern, so a failure goes to showError and the tab's buttons are
 * re-enabled. The last reservations reply stays in a field so that a later grid click can show a
 * prescription's content.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using java.math;
using be.recipe.services.core;
using be.recipe.services.executor;
using java.util;
using java.text;
using be.business.connector.core.utils;

namespace ExecutorTool
{
    public partial class ExecutorTool : System.Windows.Forms.Form
    {
        /// <summary>
        /// This method has no try/catch of its own. Any failure in the request, the decryption or
        /// the row building propagates to the caller, and on that path the
        /// EnableGetOpenPrescriptionsListButtons call at the end is never reached.
        /// </summary>
        public ListOpenPrescriptionsResult GetOpenPrescriptionsList()
        {
            DisableGetOpenPrescriptionsListButtons();
            // The label shows the raw counter, so the first page reads "Page: 0".
            ListOpenPrescriptionsPageNumberLabel.Text = "Page: " + Conversions.ToString(listOpenPrescriptionsListPageNumber);
            var listOpenPrescriptionsParam = new ListOpenPrescriptionsParam();

            var page = new Page();
            // java.math.BigInteger is the type the Page object takes, and valueOf widens the int
            // counter without loss.
            BigInteger pageNumber = BigInteger.valueOf(listOpenPrescriptionsListPageNumber);
            page.setPageNumber(pageNumber);
            listOpenPrescriptionsParam.setPage(page);
            // Patient and mandate holder ids are sent exactly as typed, including empty strings.
            listOpenPrescriptionsParam.setPatientId(ListOpenPrescriptionsPatientIdTextBox.Text);
            listOpenPrescriptionsParam.setMandateHolderId(ListOpenPrescriptionsMandateHolderTextBox.Text);

            // A BreakTheGlass block is attached only when a reason is chosen in the combo box.
            // With an empty combo, the free-text box is ignored and the parameter carries no
            // BreakTheGlass at all.
            if (! string.IsNullOrEmpty(ListOpenPrescriptionsBreakTheGlassComboBox.Text))
            {
                var breakTheGlass = new BreakTheGlass();
                // The combo text goes through translateReasonBreakTheGlass. The free-text reason
                // is sent alongside it even when that box is empty.
                breakTheGlass.setReasonBreakTheGlass(this.translateReasonBreakTheGlass(ListOpenPrescriptionsBreakTheGlassComboBox.Text));
                breakTheGlass.setOtherReasonBreakTheGlass(ListOpenPrescriptionsBreakTheGlassTextBox.Text);
                listOpenPrescriptionsParam.setBreakTheGlass(breakTheGlass);
            }
            
            // The raw reply is stored in the ListOpenPrescriptionsResult field and then
            // overwritten by its decrypted form. The rows below, and the returned value, therefore
            // use the decrypted result.
            this.ListOpenPrescriptionsResult = GetRecipeModule().getData(listOpenPrescriptionsParam);

            this.ListOpenPrescriptionsResult = GetRecipeModule().decryptListOpenPrescriptionsResult(this.ListOpenPrescriptionsResult);
            // Rows are cleared only after both remote calls succeed, so a failed request leaves
            // the previous page on screen.
            GetOpenPrescriptionsListView.Rows.Clear();
            if (! (ListOpenPrescriptionsResult.getPrescriptions() == null))
            {
                // With an empty list, size() - 1 is -1 and the loop body never runs. The bound is
                // computed once, before the first pass.
                var loopTo = checked(ListOpenPrescriptionsResult.getPrescriptions().size() - 1);
                for (int i = 0; i <= loopTo; i++)
                {
                    var getOpenPrescriptionForExecutor = (GetOpenPrescriptionForExecutor)ListOpenPrescriptionsResult.getPrescriptions().get(i);
                    // The same yyyy-MM-dd format serves both the creation-date column and the
                    // expiration-date column.
                    SimpleDateFormat dateFormat = new SimpleDateFormat("yyyy-MM-dd");
                    Calendar calendarExpDate = getOpenPrescriptionForExecutor.getExpirationDate();
                    string expDate = "";
                    // The expiration date is optional and becomes an empty cell. The creation date
                    // below is formatted without any null check.
                    if (calendarExpDate != null)
                        expDate = dateFormat.format(calendarExpDate.getTime());
                    
                    // The status column shows the enum constant's name rather than its ToString
                    // value.
                    string strprescriptionStatus = getOpenPrescriptionForExecutor.getPrescriptionStatus().name();
                    GetOpenPrescriptionsListView.Rows.Add(new object[] { getOpenPrescriptionForExecutor.getRid(), getOpenPrescriptionForExecutor.getPrescriberId(), dateFormat.format(getOpenPrescriptionForExecutor.getCreationDate().getTime()), expDate, strprescriptionStatus, getOpenPrescriptionForExecutor.getVision() });
                    // The Previous button is set on every pass from the same hasMoreResults flag,
                    // so its final state matches the reply. When the list is null or empty, the
                    // button is not touched and keeps its earlier state.
                    if (ListOpenPrescriptionsResult.getHasMoreResults().booleanValue())
                        PreviousPageButton.Enabled = true;
                    else
                    {
                        PreviousPageButton.Enabled = false;
                    }
                }
            }
            EnableGetOpenPrescriptionsListButtons();
            return ListOpenPrescriptionsResult;
        }
        
        /// <summary>
        /// Although named Next, this handler lowers the reservations page counter before reloading.
        /// Checked arithmetic throws on int underflow instead of wrapping.
        /// </summary>
        private void listReservationsNextPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listReservationsListPageNumber = checked(listReservationsListPageNumber - 1);
                ListReservations();
            }
            catch (Exception ex8)
            {
                // SetProjectError records the exception so that Information.Err() can hand it to
                // showError. ClearProjectError then resets that shared error state for the next
                // call.
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                // EnableListReservationsButtons turns on all three buttons without regard to the
                // page number or hasMoreResults, unlike the end of a successful ListReservations.
                EnableListReservationsButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Although named Previous, this handler raises the reservations page counter. It is the
        /// button ListReservations enables when the server reports more results.
        /// </summary>
        private void listReservationsPreviousPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listReservationsListPageNumber = checked(listReservationsListPageNumber + 1);
                ListReservations();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnableListReservationsButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// This reloads the current page. On failure only the Get button is re-enabled, so both
        /// paging buttons stay disabled from DisableListReservationsButtons.
        /// </summary>
        private void GetReservationsButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListReservations();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                GetReservationsButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Returns the reply typed as object. Failures propagate to the click handlers, including a
        /// ParseException from a malformed start date.
        /// </summary>
        public object ListReservations()
        {
            // The grid is cleared before the request here, so a failed request leaves it empty. It
            // is cleared again after the reply.
            ListReservationsDataGridView.Rows.Clear();
            DisableListReservationsButtons();
            
            ListReservationsPageNumberLabel.Text = "Page: " + Conversions.ToString(listReservationsListPageNumber);
            var listReservationsParam = new ListReservationsParam();

            var page = new Page();
            BigInteger pageNumber = BigInteger.valueOf(listReservationsListPageNumber);
            page.setPageNumber(pageNumber);
            listReservationsParam.setPage(page);
            listReservationsParam.setMandateHolderId(ReservationsMandateHolderIdTextBox.Text);

            // When DisableCalendarCheckbox is checked, no start date is sent at all.
            if (! this.DisableCalendarCheckbox.Checked)
            {
                var listReservationStartDateString = SelectedListReservationsStartDateLabel.Text;
                // An empty label is filled with the current date in dd/MM/yyyy and the date picker
                // is hidden. Later calls then reuse that label text instead of recomputing it.
                if (string.IsNullOrEmpty(listReservationStartDateString))
                {
                    Calendar dateEntered = Calendar.getInstance();
                    SimpleDateFormat dateFormat = new SimpleDateFormat("dd/MM/yyyy");
                    listReservationStartDateString = dateFormat.format(dateEntered.getTime());

                    this.SelectedListReservationsStartDateLabel.Text = listReservationStartDateString;
                    listReservationStartDate.Visible = false;
                }
                
                // The label must hold dd/MM/yyyy. A midnight time is appended and the whole string
                // is parsed with "dd/MM/yyyy hh:mm:ss", so any other label format makes df.parse
                // throw.
                listReservationStartDateString = listReservationStartDateString + " 00:00:00";
                Calendar listReservationsStartDate;

                SimpleDateFormat df = new SimpleDateFormat("dd/MM/yyyy hh:mm:ss");
                Date startDate;
                startDate = df.parse(listReservationStartDateString);
                // A fresh Calendar from getInstance is overwritten with the parsed instant,
                // because setStartDate takes a Calendar rather than a Date.
                listReservationsStartDate = Calendar.getInstance();
                listReservationsStartDate.setTime(startDate);
                
                listReservationsParam.setStartDate(listReservationsStartDate);
            }
            
            ListReservationsResult = GetRecipeModule().getData(listReservationsParam);
            
            // As with open prescriptions, the field ends up holding the decrypted reply.
            // ListReservationsDataGridView_CellContentClick later searches that same field.
            this.ListReservationsResult = GetRecipeModule().decryptListReservationsResult(this.ListReservationsResult);
            ListReservationsDataGridView.Rows.Clear();
            if (!(ListReservationsResult.getItems() == null))
            {
                var loopTo = checked(ListReservationsResult.getItems().size() - 1);
                for (int i = 0; i <= loopTo; i++)
                {
                    var getReservation = (ListReservationsResultItem)ListReservationsResult.getItems().get(i);
                    // Each item fills thirteen columns. The four date columns go through
                    // DateToString, so missing dates show as empty cells, while the status object
                    // is added as-is and the grid displays its ToString text.
                    ListReservationsDataGridView.Rows.Add(new object[] { getReservation.getRid(), getReservation.getPrescriberId(), getReservation.getExecutorId(), getReservation.getPatientId(), DateToString(getReservation.getCreationDateReservation()), DateToString(getReservation.getLastUpdateReservation()), DateToString(getReservation.getCreationDate()), DateToString(getReservation.getExpirationDate()), getReservation.getPrescriptionStatus(), getReservation.getVision(), getReservation.getTelephoneNumber(), getReservation.getEmailAddress(), getReservation.getContactPreference() });
                }
            }
            else
            {
                ListReservationsDataGridView.Rows.Clear();
            }

            // Previous is offered only when the server reports further results beyond this page.
            if (ListReservationsResult.getHasMoreResults().booleanValue())
                ListReservationsPreviousPageButton.Enabled = true;
            else
            {
                ListReservationsPreviousPageButton.Enabled = false;
            }

            // Next lowers the counter, so it is disabled on page zero to stop the counter from
            // going below the first page on the success path.
            if (listReservationsListPageNumber == 0)
                ListReservationsNextPageButton.Enabled = false;
            else
            {
                ListReservationsNextPageButton.Enabled = true;
            }
            // The Get button is re-enabled only here, at the end of a successful load, or in the
            // caller's catch block.
            GetReservationsButton.Enabled = true;
            return ListReservationsResult;
        }
        
        private void EnableListReservationsButtons()
        {
            GetReservationsButton.Enabled = true;
            ListReservationsNextPageButton.Enabled = true;
            ListReservationsPreviousPageButton.Enabled = true;
        }

        private void DisableListReservationsButtons()
        {
            GetReservationsButton.Enabled = false;
            ListReservationsNextPageButton.Enabled = false;
            ListReservationsPreviousPageButton.Enabled = false;
        }
        
        /// <summary>
        /// Formats a Calendar as yyyy-MM-dd and returns an empty string for null. A new formatter
        /// is created on each call.
        /// </summary>
        private string DateToString(Calendar dateValue)
        {
            SimpleDateFormat dateFormat = new SimpleDateFormat("yyyy-MM-dd");
            if (dateValue != null)
                return dateFormat.format(dateValue.getTime());
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// GetRidInProcess catches its own exceptions, so request errors are reported inside it
        /// rather than here.
        /// </summary>
        private void GetRidInProcessButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                DisableGetRidInProcessButtons();
                GetRidInProcess();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        private void GetRidInProcess()
        {
            ProjectData.ClearProjectError();
            try
            {
                // The text box is emptied first, so a failed request leaves it blank rather than
                // showing the previous page.
                GetRidInProcessRichTextBox.Text = "";
                DisableGetRidInProcessButtons();

                BigInteger iPageNumber;
                var page = new Page();
                ListRidsInProcessPageNumberLabel.Text = "Page: " + Conversions.ToString(listRidsInProcessPageNumber);
                iPageNumber = BigInteger.valueOf(listRidsInProcessPageNumber);
                page.setPageNumber(iPageNumber);

                var listRidsInProcessParam = new ListRidsInProcessParam();
                listRidsInProcessParam.setPage(page);
                listRidsInProcessParam.setMandateHolderId(ListRidsInProcessMandateHolderIdTextBox.Text);

                ListRidsInProcessResult listRidsInProcessResult = GetRecipeModule().getData(listRidsInProcessParam);
                if (listRidsInProcessResult.getRids() != null)
                {
                    var loopTo = checked(listRidsInProcessResult.getRids().size() - 1);
                    for (int i = 0; i <= loopTo; i++)
                    {
                        var rid = listRidsInProcessResult.getRids().get(i);
                        // Each RID is appended on its own line, followed by CRLF.
                        // RuntimeHelpers.GetObjectValue returns a boxed copy if the element is a
                        // value type, and the result is built up by string concatenation.
                        GetRidInProcessRichTextBox.Text = Conversions.ToString(GetRidInProcessRichTextBox.Text + "" + RuntimeHelpers.GetObjectValue(rid) + "\r\n");
                    }
                }
                else
                    GetRidInProcessRichTextBox.Text = "";

                // Previous, which raises the page counter, is enabled only when the reply says
                // more results exist. EnableGetRidInProcessButtons never touches it, so on the
                // error path it stays disabled.
                if (listRidsInProcessResult.getHasMoreResults().booleanValue())
                    GetRidsInProcessPreviousButton.Enabled = true;
                else
                    GetRidsInProcessPreviousButton.Enabled = false;  
                EnableGetRidInProcessButtons();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
        }
        
        private void DisableGetRidInProcessButtons()
        {
            GetRidInProcessButton.Enabled = false;
            GetRidsInProcessPreviousButton.Enabled = false;
            GetRidsInProcessNextButton.Enabled = false;
        }
        
        /// <summary>
        /// Re-enables the query button and enables Next unless the counter is at page zero. The
        /// Previous button's state is left to GetRidInProcess.
        /// </summary>
        private void EnableGetRidInProcessButtons()
        {
            GetRidInProcessButton.Enabled = true;
            if (listRidsInProcessPageNumber == 0)
                GetRidsInProcessNextButton.Enabled = false;
            else
            {
                GetRidsInProcessNextButton.Enabled = true;
            }
        }
        
        /// <summary>
        /// Although named Previous, this handler raises the RIDs-in-process page counter. Checked
        /// arithmetic throws on overflow instead of wrapping.
        /// </summary>
        private void GetRidsInProcessPreviousButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listRidsInProcessPageNumber = checked(listRidsInProcessPageNumber + 1);
                GetRidInProcess();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Although named Next, this handler lowers the counter. EnableGetRidInProcessButtons
        /// disables this button again once the counter reaches zero.
        /// </summary>
        private void GetRidsInProcessNextButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listRidsInProcessPageNumber = checked(listRidsInProcessPageNumber - 1);
                GetRidInProcess();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }

        /// <summary>
        /// This reloads the current history page. ListRidsHistory already ends by calling
        /// EnabledListRidsHistoryButtons, so the call after it repeats that step.
        /// </summary>
        private void ListRidsHistoryButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                DisabledListRidsHistoryButtons();
                ListRidsHistory();
                EnabledListRidsHistoryButtons();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        private void DisabledListRidsHistoryButtons()
        {
            ListRidsHistoryButton.Enabled = false;
            ListRidsHistoryPreviousPageButton.Enabled = false;
            ListRidsHistoryNextPageButton.Enabled = false;
        }
        
        /// <summary>
        /// Enables the query button and sets Next from the page counter, turning it off at zero.
        /// Previous is set only by ListRidsHistory from hasMoreResults.
        /// </summary>
        private void EnabledListRidsHistoryButtons()
        {
            ListRidsHistoryButton.Enabled = true;
            if (ListRidsHistoryPageNumber == 0)
                ListRidsHistoryNextPageButton.Enabled = false;
            else
            {
                ListRidsHistoryNextPageButton.Enabled = true;
            }
        }
        
        /// <summary>
        /// Has no try/catch of its own, so failures propagate to the click handlers. The text box
        /// is cleared first, so a failed request leaves it empty.
        /// </summary>
        private void ListRidsHistory()
        {
            ListRidsHistoryRichTextBox.Clear();
            DisabledListRidsHistoryButtons();
            Page page = new Page();
            // Although the label is named for months, it shows the page counter in the same "Page:
            // n" form as the other tabs.
            ListRidsHistoryMonthLabel.Text = "Page: " + Conversions.ToString(ListRidsHistoryPageNumber);
            BigInteger pageNumber = BigInteger.valueOf(ListRidsHistoryPageNumber);
            page.setPageNumber(pageNumber);
            var listRidsHistoryParam = new ListRidsHistoryParam();
            listRidsHistoryParam.setPage(page);
            listRidsHistoryParam.setPatientId(ListRidsHistoryTextBox.Text);
            listRidsHistoryParam.setMandateHolderId(ListRidsHistoryMandateHolderIdTextBox.Text);

            // The active-results flag is always sent, as java.lang.Boolean TRUE or FALSE, and
            // never left null.
            if (ListRidsHistoryCheckBox.Checked)
                listRidsHistoryParam.setActiveResults(java.lang.Boolean.TRUE);
            else
            {
                listRidsHistoryParam.setActiveResults(java.lang.Boolean.FALSE);
            }

            // Break-the-glass follows the same rule as open prescriptions: it is attached only
            // when a reason is chosen in the combo box.
            if (!string.IsNullOrEmpty(ListRidsHistoryBreakTheGlassComboBox.Text))
            {
                var breakTheGlass = new BreakTheGlass();
                breakTheGlass.setReasonBreakTheGlass(translateReasonBreakTheGlass(ListRidsHistoryBreakTheGlassComboBox.Text));
                breakTheGlass.setOtherReasonBreakTheGlass(ListRidsHistoryBreakTheGlassTextBox.Text);
                listRidsHistoryParam.setBreakTheGlass(breakTheGlass);
            }
            
            // Unlike open prescriptions and reservations, this reply is used directly with no
            // decryption step.
            ListRidsHistoryResult listRidsHistoryResult = GetRecipeModule().getData(listRidsHistoryParam);
            if (!(listRidsHistoryResult.getItems() == null))
            {
                var loopTo = checked(listRidsHistoryResult.getItems().size() - 1);
                for (int i = 0; i <= loopTo; i++)
                {
                    var item = (ListRidsHistoryResultItem)listRidsHistoryResult.getItems().get(i);
                    // Each item becomes a line of the form RID, then the status constant name,
                    // then the vision, separated by ": " and ending in CRLF.
                    ListRidsHistoryRichTextBox.Text = ListRidsHistoryRichTextBox.Text + item.getRid() + ": " + item.getPrescriptionStatus().name() + ": " + item.getVision() + "\r\n";
                }
            }
            else
            {
                ListRidsHistoryRichTextBox.Clear();
            }

            if (listRidsHistoryResult.getHasMoreResults().booleanValue())
                ListRidsHistoryPreviousPageButton.Enabled = true;
            else
            {
                ListRidsHistoryPreviousPageButton.Enabled = false;
            }
            EnabledListRidsHistoryButtons();
        }
        
        /// <summary>
        /// Maps the combo text to a MandateHolderType through valueOf, which needs an exact
        /// constant name. Any exception, such as one for empty or unmatched text, yields null, so
        /// the caller gets null instead of an error.
        /// </summary>
        private be.recipe.services.core.MandateHolderType translateMandateHolderType(
            string text)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            MandateHolderType result;
            try
            {
                result = be.recipe.services.core.MandateHolderType.valueOf(text);
            }
            catch (System.Exception projectError)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(projectError);
                result = null;
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            return result;
        }
        
        /// <summary>
        /// Although named for the previous month, this handler raises ListRidsHistoryPageNumber and
        /// reloads. The page number is the only state it changes.
        /// </summary>
        private void ListRidsHistoryPreviousMonthButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListRidsHistoryPageNumber = checked(ListRidsHistoryPageNumber + 1);
                ListRidsHistory();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Lowers the history page counter. After a successful load, EnabledListRidsHistoryButtons
        /// disables this button again at page zero.
        /// </summary>
        private void ListRidsHistoryNextMonthButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListRidsHistoryPageNumber = checked(ListRidsHistoryPageNumber - 1);
                ListRidsHistory();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Reads the RID and mandate holder from the same text boxes that
        /// GetAndMarkAsDeliveredButton_Click uses, so both actions act on the same prescription.
        /// </summary>
        private void GetPrescriptionStatusButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                GetPrescriptionStatusButton.Enabled = false;
                var getPrescriptionStatusParam = new GetPrescriptionStatusParam();
                getPrescriptionStatusParam.setRid(GetPrescriptionRID.Text);
                getPrescriptionStatusParam.setMandateHolderId(GetPrescriptionMandateHolderIdTextBox.Text);
                GetPrescriptionStatusResult getPrescriptionStatus = GetRecipeModule().getData(getPrescriptionStatusParam);
                // A missing status in the reply makes .name() throw. The catch below reports that
                // and re-enables the button.
                MessageBox.Show("PrescriptionStatus of prescription: " + GetPrescriptionRID.Text + " is: " + getPrescriptionStatus.getPrescriptionStatus().name());
                GetPrescriptionStatusButton.Enabled = true;
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                GetPrescriptionStatusButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        private void txtSamlToken_TextChanged(object sender, EventArgs e)
        {
        }

        private void GetAndMarkAsDeliveredButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                GetAndMarkAsDeliveredButton.Enabled = false;

                // ExpirationDateTextBox is not cleared here and is written only when the reply has
                // an expiration date, so otherwise it keeps its earlier text.
                this.GetprescriptionContent.Clear();
                this.GetPrescriptionPrescriber.Clear();
                this.GetPrescriptionPatient.Clear();
                this.GetprescriptionContent.Clear();
                // Unrecognised combo text reaches getAndMarkAsDelivered as a null mandate holder
                // type, because translateMandateHolderType returns null.
                var getPrescriptionForExecutorResult = GetRecipeModule().getAndMarkAsDelivered(
                    GetPrescriptionRID.Text, this.GetPrescriptionMandateHolderIdTextBox.Text,
                    this.translateMandateHolderType(this.GetPrescriptionMandateHolderTypeComboBox.Text)
                    );

                // The reply is cast to GetPrescriptionForExecutorResultSealed for every field
                // except insurability. A reply of another type throws InvalidCastException, which
                // the catch below reports. The creation date is shown through Java's
                // Date.toString, not yyyy-MM-dd.
                this.GetPrescriptionDate.Text = ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getCreationDate().getTime().toString();
                this.GetPrescriptionPrescriber.Text = ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getPrescriberId();
                this.GetPrescriptionPatient.Text = ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getPatientId();
                this.GetprescriptionContent.Text = IOUtils.strConvert(((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getPrescription());

                SimpleDateFormat dateFormat = new SimpleDateFormat("yyyy-MM-dd");
                string expDate = "";
                if (((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getExpirationDate() != null)
                {
                    expDate = dateFormat.format(((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getExpirationDate().getTime());
                    ExpirationDateTextBox.Text = expDate;
                }
                // Information.IsDBNull is true only for DBNull.Value. In that case a notice is
                // shown and the insurability text box keeps its earlier contents.
                if (Information.IsDBNull(getPrescriptionForExecutorResult.getInsurabilityResponse()))
                    MessageBox.Show("No Insurability!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    this.txtInsurabilityOrchestration.Text = getPrescriptionForExecutorResult.getInsurabilityResponse();

                // The feedback tab is prefilled from this reply: the checkbox mirrors
                // isFeedbackAllowed, and the RID and prescriber fields are copied. The
                // empty-string concatenation turns a null prescriber id into an empty string.
                this.feedbackCheckbox.Checked = ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).isFeedbackAllowed().booleanValue();
                this.CreateFeedbackRID.Text = GetPrescriptionRID.Text;
                this.CreateFeedbackPrescriber.Text = ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getPrescriberId() + "";
                MessageBox.Show("GetAndMarkAsDelivered executed for prescription: " + ((GetPrescriptionForExecutorResultSealed)getPrescriptionForExecutorResult).getRid());
                GetAndMarkAsDeliveredButton.Enabled = true;
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                GetAndMarkAsDeliveredButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
            return;
        }

        private void ListMandatesButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Disables the mandates button. The catch path turns it back on through
        /// EnabledListMandatesButtons.
        /// </summary>
        private void DisabledListMandatesButtons()
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandatesButton.Enabled = false;
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        private void EnabledListMandatesButtons()
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandatesButton.Enabled = true;
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// ListRelationsParam carries no page, and this handler changes no counter, so Next simply
        /// reloads the same list.
        /// </summary>
        private void ListMandatesNextPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Like Next, this handler calls ListMandates with unchanged inputs and reloads the same
        /// list.
        /// </summary>
        private void ListMandatesPreviousPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex8)
            {
                ProjectData.SetProjectError(ex8);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
            return;
        }
        
        /// <summary>
        /// Has no try/catch of its own. A failure leaves the button disabled until the caller's
        /// catch re-enables it.
        /// </summary>
        private void ListMandates()
        {
            DisabledListMandatesButtons();
            
            var listMandatesParam = new ListRelationsParam();
            listMandatesParam.setMandateHolderId(MandateHolderIdTextBox.Text);
            
            this.ListRelationsResult = GetRecipeModule().getData(listMandatesParam);

            // The grid is cleared only after the request returns, so a failed request leaves the
            // previous rows visible.
            ListMandatesView.Rows.Clear();
            if (!(ListRelationsResult.getItems() == null))
            {
                var loopTo = checked(ListRelationsResult.getItems().size() - 1);
                for (int i = 0; i <= loopTo; i++)
                {
                    var mandate = (ListRelationsItem)ListRelationsResult.getItems().get(i);
                    // The first column holds the zero-based position of the item in the reply, not
                    // an id from the server.
                    ListMandatesView.Rows.Add(new object[] { i, mandate.getMandateHolderId(), mandate.getMandateHolderType().name(), mandate.getPatientId(), mandate.getPatientFirstname(), mandate.getPatientLastname() });
                }
            }
            EnabledListMandatesButtons();
        }

        /// <summary>
        /// Shows a reservation's prescription content when a cell in the view column is clicked.
        /// The content comes from the cached ListReservationsResult, not from a new request.
        /// </summary>
        private void ListReservationsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                // The column is identified by its Name. CompareString with false does a
                // case-sensitive binary comparison, so only the exact name "ViewReservationColumn"
                // matches.
                string ColumnNumber =
                    ListReservationsDataGridView.Columns[e.ColumnIndex].Name;
                if (Operators.CompareString(ColumnNumber, "ViewReservationColumn", false) == 0)
                {
                    // The RID comes from the grid's CurrentRow rather than from e.RowIndex.
                    var ListReservationsRIDs = RuntimeHelpers.GetObjectValue(ListReservationsDataGridView.CurrentRow.Cells["ReservationsRIDColumn"].Value);
                    // This searches the decrypted reply cached by the last ListReservations call.
                    // If that field was never set, the resulting exception is reported by the
                    // catch below.
                    if (ListReservationsResult.getItems() != null)
                    {
                        var loopTo = checked(ListReservationsResult.getItems().size() - 1);
                        for (int i = 0; i <= loopTo; i++)
                        {
                            var item = (ListReservationsResultItem)ListReservationsResult.getItems().get(i);
                            // ConditionalCompareObjectEqual applies Visual Basic object equality.
                            // Every matching item opens the dialog, so a RID that appears twice
                            // shows it twice.
                            if (Operators.ConditionalCompareObjectEqual(item.getRid(), ListReservationsRIDs, false))
                            {
                                // The prescription bytes are decoded as UTF-8 into the default
                                // PopupDialog instance from My.MyProject.Forms, which is reused
                                // across clicks.
                                My.MyProject.Forms.PopupDialog.richTextBoxMessage.Text =
                                    Encoding.UTF8.GetString(
                                        item.getPrescription()
                                        .getPrescription());
                                My.MyProject.Forms.PopupDialog.richTextBoxMessage.Refresh();
                                // ShowDialog is modal and blocks until the popup closes, before
                                // the loop goes on to the next item.
                                My.MyProject.Forms.PopupDialog.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex8)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex8);
                showError(global::Microsoft.VisualBasic.Information.Err());
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
    }
}
