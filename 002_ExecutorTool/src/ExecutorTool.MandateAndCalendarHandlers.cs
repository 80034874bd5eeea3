using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;

namespace ExecutorTool
{
    public partial class ExecutorTool : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the components throws.
            try
            {
                // Components are disposed only on an explicit Dispose call, and only when the
                // designer created the container.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer


        private void ListManatesView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears any leftover VB error state, so Information.Err() in the catch reports only
            // this handler's failure.
            ProjectData.ClearProjectError();
            try
            {
                // Only clicks in the SelectMandate column act; clicks on other cells do nothing.
                if (ListMandatesView.Columns[e.ColumnIndex].Name == "SelectMandate")
                {
                    // The item is found by the RowId cell value, not by the grid row position, so
                    // RowId must hold the item's index in ListRelationsResult.getItems(). A
                    // missing or non-numeric RowId throws and ends in the catch.
                    var rowIdObj = ListMandatesView.CurrentRow.Cells["RowId"].Value;
                    var index = Conversions.ToInteger(rowIdObj);
                    var itemObject = ListRelationsResult.getItems().get(index);
                    var item = (be.recipe.services.executor.ListRelationsItem)itemObject;
                    // The selected mandate holder id is copied to every tab's field, so each later
                    // request uses the same mandate.
                    GetPrescriptionMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    CreateFeedbackMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    ListNotificationMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    ListOpenPrescriptionsMandateHolderTextBox.Text = item.getMandateHolderId();
                    ListRidsInProcessMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    ListRidsHistoryMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    ReservationsMandateHolderIdTextBox.Text = item.getMandateHolderId();
                    // Selection is by the enum constant's name(), so each combo box has to list
                    // those name strings.
                    GetPrescriptionMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    CreateFeedbackMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    ListNotificationMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    ListOpenPrescriptionsMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    ListRidsInProcessMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    ListRidsHisotryMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    ReservationsMandateHolderTypeComboBox.SelectedItem = ((java.lang.Enum)item.getMandateHolderType()).name();
                    // The patient id goes only to the history and open prescriptions fields.
                    ListRidsHistoryTextBox.Text = item.getPatientId();
                    ListOpenPrescriptionsPatientIdTextBox.Text = item.getPatientId();
                }
            }
            catch (Exception ex)
            {
                // The error is set before Information.Err() so that Err describes ex, then cleared
                // so it does not carry over.
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Clears only the id fields and the grid. The type combo boxes and patient id fields keep
        /// their values.
        /// </summary>
        private void ResetMandatesButton_Click(object sender, EventArgs e)
        {
            GetPrescriptionMandateHolderIdTextBox.Text = "";
            CreateFeedbackMandateHolderIdTextBox.Text = "";
            ListNotificationMandateHolderIdTextBox.Text = "";
            ListOpenPrescriptionsMandateHolderTextBox.Text = "";
            ListRidsInProcessMandateHolderIdTextBox.Text = "";
            ListRidsHistoryMandateHolderIdTextBox.Text = "";
            ReservationsMandateHolderIdTextBox.Text = "";
            ListMandatesView.Rows.Clear();
        }

        private void listReservationStartDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The invariant culture keeps "/" as the separator on any system locale. Day and month
            // are padded to two digits, so day 5 of month 3 reads 05/03/ followed by the
            // four-digit year.
            SelectedListReservationsStartDateLabel.Text = e.Start.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            // Once a date is picked, the label replaces the calendar; clicking the label brings
            // the calendar back.
            SelectedListReservationsStartDateLabel.Visible = true;
            listReservationStartDate.Visible = false;
        }

        public void SelectedListReservationsStartDateLabel_Click(object sender, EventArgs e)
        {
            SelectedListReservationsStartDateLabel.Visible = false;
            listReservationStartDate.Visible = true;
        }

        private void DisableCalendarCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (DisableCalendarCheckbox.Checked)
            {
                // When checked, the calendar is disabled and hidden and the label is cleared, so
                // no start date shows.
                listReservationStartDate.Enabled = false;
                listReservationStartDate.Visible = false;
                SelectedListReservationsStartDateLabel.Text = "";
                SelectedListReservationsStartDateLabel.Visible = false;
            }
            else
            {
                listReservationStartDate.Enabled = true;
                listReservationStartDate.Visible = true;
                // The label is shown again even though its text may still be empty after an
                // earlier clear.
                SelectedListReservationsStartDateLabel.Visible = true;
            }
        }

        private void ListReservationsPageNumberLabel_Click(object sender, EventArgs e) { }
        private void Label16_Click(object sender, EventArgs e) { }
        private void TabPage2_Click(object sender, EventArgs e) { }
        private void Label24_Click(object sender, EventArgs e) { }
    }
}
