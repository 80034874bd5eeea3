/*
 * Exposes the form's reservation-list, calendar and mandate-holder controls as properties, each
 * kept in a private backing field. Setters that wire an event first detach a fixed handler from
 * whatever control the field held, then store the new control, then attach the same handler to it.
 * The subscription therefore follows the field rather than any one control instance. The other
 * setters, for plain controls and grid columns, only store the value. Every setter carries
 * MethodImplOptions.Synchronized, so each assignment holds the lock on the form instance, while
 * every getter just returns the field without locking.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ExecutorTool
{
    public partial class ExecutorTool : Form
    {
        /// <summary>
        /// Page-number label of the reservation list. Assigning it moves the Click subscription for
        /// ListReservationsPageNumberLabel_Click from the label stored before to the new one.
        /// </summary>
        internal virtual Label ListReservationsPageNumberLabel
        {
            get { return _ListReservationsPageNumberLabel; }

            // Synchronized on an instance member locks on this form object, so no two setters in
            // this file run at the same time on the same form. The getter above is not marked and
            // reads the field without the lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // One delegate is built and used for both removal and addition. Removal works even
                // though the delegate added by an earlier assignment was a different instance,
                // because delegates compare equal when their target object and method match.
                EventHandler obj = this.ListReservationsPageNumberLabel_Click;
                // The local first holds the old label so its handler can be removed before the
                // field is overwritten. After the store, the same local is reused to hold the new
                // label.
                Label listReservationsPageNumberLabel = _ListReservationsPageNumberLabel;
                if (listReservationsPageNumberLabel != null)
                    listReservationsPageNumberLabel.Click -= obj;
                // Traced cases: assigning label A and then label B leaves A with no handler and B
                // with one. Assigning A twice removes the handler and adds it back, so it is not
                // stacked twice. Assigning null detaches from the old label and attaches nothing.
                _ListReservationsPageNumberLabel = value;
                // Reads the field back instead of using value directly, so the handler is attached
                // to exactly what the field now holds.
                listReservationsPageNumberLabel = _ListReservationsPageNumberLabel;
                if (listReservationsPageNumberLabel != null)
                    listReservationsPageNumberLabel.Click += obj;
            }
        }

        /// <summary>
        /// Next-page button of the reservation list. Clicks reach
        /// listReservationsNextPageButton_Click only through the button currently stored in the
        /// field.
        /// </summary>
        internal virtual Button ListReservationsNextPageButton
        {
            get { return _ListReservationsNextPageButton; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same detach, store and attach order as the page-number label. Without the
                // removal, a replaced button would keep raising the handler. Without the null
                // checks, any assignment made while the field is null would throw.
                EventHandler obj = this.listReservationsNextPageButton_Click;
                Button listReservationsNextPageButton = _ListReservationsNextPageButton;
                if (listReservationsNextPageButton != null)
                    listReservationsNextPageButton.Click -= obj;
                _ListReservationsNextPageButton = value;
                listReservationsNextPageButton = _ListReservationsNextPageButton;
                if (listReservationsNextPageButton != null)
                    listReservationsNextPageButton.Click += obj;
            }
        }

        /// <summary>
        /// Previous-page counterpart of ListReservationsNextPageButton, wired to
        /// listReservationsPreviousPageButton_Click in the same way.
        /// </summary>
        internal virtual Button ListReservationsPreviousPageButton
        {
            get { return _ListReservationsPreviousPageButton; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = this.listReservationsPreviousPageButton_Click;
                Button listReservationsPreviousPageButton = _ListReservationsPreviousPageButton;
                if (listReservationsPreviousPageButton != null)
                    listReservationsPreviousPageButton.Click -= obj;
                _ListReservationsPreviousPageButton = value;
                listReservationsPreviousPageButton = _ListReservationsPreviousPageButton;
                if (listReservationsPreviousPageButton != null)
                    listReservationsPreviousPageButton.Click += obj;
            }
        }

        /// <summary>
        /// MonthCalendar property whose setter subscribes listReservationStartDate_DateChanged to
        /// the DateSelected event, not to DateChanged.
        /// </summary>
        internal virtual MonthCalendar listReservationStartDate
        {
            get { return _listReservationStartDate; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Because DateSelected is the event used, the handler runs when the user
                // explicitly picks a date with the mouse. It does not run on every DateChanged,
                // such as a date moved by keyboard navigation.
                DateRangeEventHandler obj = this.listReservationStartDate_DateChanged;
                // Inside this setter the local has the same name as the property and hides it, so
                // listReservationStartDate here means the old calendar, not a recursive property
                // read.
                MonthCalendar listReservationStartDate = _listReservationStartDate;
                if (listReservationStartDate != null)
                    listReservationStartDate.DateSelected -= obj;
                // Overwriting the field only after the old calendar is unhooked keeps a replaced
                // calendar from still driving this form's handler.
                _listReservationStartDate = value;
                listReservationStartDate = _listReservationStartDate;
                if (listReservationStartDate != null)
                    listReservationStartDate.DateSelected += obj;
            }
        }

        /// <summary>
        /// Plain store. This label has no event wiring, so replacing it carries no handler over.
        /// </summary>
        internal virtual Label ExpirtionDateLabel
        {
            get { return _ExpirtionDateLabel; }

            // Still synchronized, so this assignment waits for any other setter running on the
            // same form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ExpirtionDateLabel = value; }
        }

        /// <summary>
        /// Assigning this label moves the Click subscription for
        /// SelectedListReservationsStartDateLabel_Click to the new label, using the same
        /// old-then-new sequence.
        /// </summary>
        internal virtual Label SelectedListReservationsStartDateLabel
        {
            get { return _SelectedListReservationsStartDateLabel; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = this.SelectedListReservationsStartDateLabel_Click;
                Label selectedListReservationsStartDateLabel = _SelectedListReservationsStartDateLabel;
                if (selectedListReservationsStartDateLabel != null)
                    selectedListReservationsStartDateLabel.Click -= obj;
                _SelectedListReservationsStartDateLabel = value;
                selectedListReservationsStartDateLabel = _SelectedListReservationsStartDateLabel;
                if (selectedListReservationsStartDateLabel != null)
                    selectedListReservationsStartDateLabel.Click += obj;
            }
        }

        /// <summary>
        /// Checkbox whose CheckedChanged event goes to DisableCalendarCheckbox_CheckedChanged.
        /// CheckedChanged fires whenever Checked changes value, both when the user toggles it and
        /// when Checked is set from code.
        /// </summary>
        internal virtual CheckBox DisableCalendarCheckbox
        {
            get { return _DisableCalendarCheckbox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the old checkbox first, so toggling a replaced
                // checkbox later no longer reaches this form's handler.
                EventHandler obj = this.DisableCalendarCheckbox_CheckedChanged;
                CheckBox disableCalendarCheckbox = _DisableCalendarCheckbox;
                if (disableCalendarCheckbox != null)
                    disableCalendarCheckbox.CheckedChanged -= obj;
                _DisableCalendarCheckbox = value;
                disableCalendarCheckbox = _DisableCalendarCheckbox;
                if (disableCalendarCheckbox != null)
                    disableCalendarCheckbox.CheckedChanged += obj;
            }
        }

        /// <summary>
        /// Plain stored text box. Its setter wires no event, so text edits are not observed through
        /// this property.
        /// </summary>
        internal virtual TextBox GetPrescriptionMandateHolderIdTextBox
        {
            get { return _GetPrescriptionMandateHolderIdTextBox; }

            // Only swaps the reference, so any handlers already on the control stay with that
            // control object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GetPrescriptionMandateHolderIdTextBox = value; }
        }
        /// <summary>
        /// Plain stored label with no handler. The same holds for Label11 through Label23, except
        /// Label16, which is wired below.
        /// </summary>
        internal virtual Label Label12
        {
            get { return _Label12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label12 = value; }
        }
        internal virtual TextBox CreateFeedbackMandateHolderIdTextBox
        {
            get { return _CreateFeedbackMandateHolderIdTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CreateFeedbackMandateHolderIdTextBox = value; }
        }
        internal virtual Label Label11
        {
            get { return _Label11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label11 = value; }
        }
        /// <summary>
        /// Button wired to ResetMandatesButton_Click by the same detach, store and attach sequence.
        /// </summary>
        internal virtual Button ResetMandatesButton
        {
            get { return _ResetMandatesButton; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The order matters here. The old button must be read before the field is
                // overwritten, otherwise it could no longer be reached to remove its handler.
                EventHandler obj = this.ResetMandatesButton_Click;
                Button resetMandatesButton = _ResetMandatesButton;
                if (resetMandatesButton != null)
                    resetMandatesButton.Click -= obj;
                _ResetMandatesButton = value;
                resetMandatesButton = _ResetMandatesButton;
                if (resetMandatesButton != null)
                    resetMandatesButton.Click += obj;
            }
        }
        /// <summary>
        /// Grid column kept as a plain property. None of the column setters in this file wire
        /// events, so replacing a column only swaps the stored reference.
        /// </summary>
        internal virtual DataGridViewTextBoxColumn MandateHolderTypeColumn
        {
            get { return _MandateHolderTypeColumn; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _MandateHolderTypeColumn = value; }
        }

        /// <summary>
        /// Each mandate-holder id text box and type combo box in this file is a plain stored
        /// control. No text or selection change is subscribed through these setters.
        /// </summary>
        internal virtual TextBox ListNotificationMandateHolderIdTextBox
        {
            get { return _ListNotificationMandateHolderIdTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListNotificationMandateHolderIdTextBox = value; }
        }
        internal virtual Label Label13
        {
            get { return _Label13; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label13 = value; }
        }
        internal virtual TextBox ListRidsInProcessMandateHolderIdTextBox
        {
            get { return _ListRidsInProcessMandateHolderIdTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListRidsInProcessMandateHolderIdTextBox = value; }
        }
        internal virtual Label Label14
        {
            get { return _Label14; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label14 = value; }
        }
        internal virtual TextBox ListRidsHistoryMandateHolderIdTextBox
        {
            get { return _ListRidsHistoryMandateHolderIdTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListRidsHistoryMandateHolderIdTextBox = value; }
        }
        internal virtual Label Label15
        {
            get { return _Label15; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label15 = value; }
        }
        /// <summary>
        /// Plain text box like the other mandate-holder id inputs, with no handler.
        /// </summary>
        internal virtual TextBox ReservationsMandateHolderIdTextBox
        {
            get { return _ReservationsMandateHolderIdTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationsMandateHolderIdTextBox = value; }
        }
        /// <summary>
        /// Unlike the surrounding labels, Label16 has its Click event wired to Label16_Click.
        /// </summary>
        internal virtual Label Label16
        {
            get { return _Label16; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Replacing Label16 through this setter moves the Click subscription to the new
                // label. A label swapped into the backing field without this setter would get no
                // handler.
                EventHandler obj = this.Label16_Click;
                Label label = _Label16;
                if (label != null)
                    label.Click -= obj;
                _Label16 = value;
                label = _Label16;
                if (label != null)
                    label.Click += obj;
            }
        }
        /// <summary>
        /// Combo box stored without wiring. No selection event is hooked here, so changes to its
        /// selection are not pushed anywhere by this property.
        /// </summary>
        internal virtual ComboBox GetPrescriptionMandateHolderTypeComboBox
        {
            get { return _GetPrescriptionMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _GetPrescriptionMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label18
        {
            get { return _Label18; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label18 = value; }
        }
        internal virtual ComboBox CreateFeedbackMandateHolderTypeComboBox
        {
            get { return _CreateFeedbackMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CreateFeedbackMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label17
        {
            get { return _Label17; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label17 = value; }
        }
        internal virtual ComboBox ListNotificationMandateHolderTypeComboBox
        {
            get { return _ListNotificationMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListNotificationMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label19
        {
            get { return _Label19; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label19 = value; }
        }
        internal virtual ComboBox ListOpenPrescriptionsMandateHolderTypeComboBox
        {
            get { return _ListOpenPrescriptionsMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListOpenPrescriptionsMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label20
        {
            get { return _Label20; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label20 = value; }
        }
        internal virtual ComboBox ListRidsInProcessMandateHolderTypeComboBox
        {
            get { return _ListRidsInProcessMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListRidsInProcessMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label21
        {
            get { return _Label21; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label21 = value; }
        }
        internal virtual ComboBox ListRidsHisotryMandateHolderTypeComboBox
        {
            get { return _ListRidsHisotryMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ListRidsHisotryMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label22
        {
            get { return _Label22; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label22 = value; }
        }
        /// <summary>
        /// Plain combo box, like the other mandate-holder type combo boxes above.
        /// </summary>
        internal virtual ComboBox ReservationsMandateHolderTypeComboBox
        {
            get { return _ReservationsMandateHolderTypeComboBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationsMandateHolderTypeComboBox = value; }
        }
        internal virtual Label Label23
        {
            get { return _Label23; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label23 = value; }
        }
        /// <summary>
        /// The grid columns from RowId down to Vision are plain stored references. The lock on each
        /// setter only serializes assignment and does not affect cell values.
        /// </summary>
        internal virtual DataGridViewTextBoxColumn RowId
        {
            get { return _RowId; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _RowId = value; }
        }
        internal virtual DataGridViewTextBoxColumn MandateHolderId
        {
            get { return _MandateHolderId; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _MandateHolderId = value; }
        }
        internal virtual DataGridViewTextBoxColumn MandateHolderType
        {
            get { return _MandateHolderType; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _MandateHolderType = value; }
        }
        internal virtual DataGridViewTextBoxColumn PatientId
        {
            get { return _PatientId; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PatientId = value; }
        }
        internal virtual DataGridViewTextBoxColumn PatientFirstname
        {
            get { return _PatientFirstname; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PatientFirstname = value; }
        }
        internal virtual DataGridViewTextBoxColumn PatientLastname
        {
            get { return _PatientLastname; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PatientLastname = value; }
        }
        /// <summary>
        /// Button column. Button cells have no per-column click event; clicks are raised by the
        /// owning DataGridView (for example CellContentClick), so nothing is wired in this setter.
        /// </summary>
        internal virtual DataGridViewButtonColumn SelectMandate
        {
            get { return _SelectMandate; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _SelectMandate = value; }
        }
        /// <summary>
        /// Reservation grid columns, each stored without handlers.
        /// </summary>
        internal virtual DataGridViewTextBoxColumn ReservationsRIDColumn
        {
            get { return _ReservationsRIDColumn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationsRIDColumn = value; }
        }
        internal virtual DataGridViewTextBoxColumn ReservationPresciberColumn
        {
            get { return _ReservationPresciberColumn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationPresciberColumn = value; }
        }
        internal virtual DataGridViewTextBoxColumn ReservationExecutorColumn
        {
            get { return _ReservationExecutorColumn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationExecutorColumn = value; }
        }
        internal virtual DataGridViewTextBoxColumn ReservationPatientColumn
        {
            get { return _ReservationPatientColumn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationPatientColumn = value; }
        }
        internal virtual DataGridViewTextBoxColumn CreationdateReservation
        {
            get { return _CreationdateReservation; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CreationdateReservation = value; }
        }
        internal virtual DataGridViewTextBoxColumn LastUpdateReservation
        {
            get { return _LastUpdateReservation; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _LastUpdateReservation = value; }
        }
        internal virtual DataGridViewTextBoxColumn CreationDatePrescription
        {
            get { return _CreationDatePrescription; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CreationDatePrescription = value; }
        }
        internal virtual DataGridViewTextBoxColumn PresccriptionExpirationDate
        {
            get { return _PresccriptionExpirationDate; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PresccriptionExpirationDate = value; }
        }
        internal virtual DataGridViewTextBoxColumn PrescriptionStatus
        {
            get { return _PrescriptionStatus; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PrescriptionStatus = value; }
        }
        internal virtual DataGridViewTextBoxColumn ReservationsVision
        {
            get { return _ReservationsVision; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ReservationsVision = value; }
        }
        internal virtual DataGridViewTextBoxColumn Telephone
        {
            get { return _Telephone; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Telephone = value; }
        }
        internal virtual DataGridViewTextBoxColumn Email
        {
            get { return _Email; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Email = value; }
        }
        internal virtual DataGridViewTextBoxColumn ContactPreference
        {
            get { return _ContactPreference; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ContactPreference = value; }
        }
        /// <summary>
        /// Button column like SelectMandate. Its clicks also surface through the grid, not through
        /// this property.
        /// </summary>
        internal virtual DataGridViewButtonColumn ViewReservationColumn
        {
            get { return _ViewReservationColumn; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ViewReservationColumn = value; }
        }
        internal virtual DataGridViewTextBoxColumn Vision
        {
            get { return _Vision; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Vision = value; }
        }
        /// <summary>
        /// Label24 is wired to Label24_Click, so replacing it moves the Click subscription to the
        /// new label.
        /// </summary>
        internal virtual Label Label24
        {
            get { return _Label24; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern as Label16: build the delegate, remove it from the old label if one
                // is stored, store the new label, then add the delegate if the new value is not
                // null.
                EventHandler obj = this.Label24_Click;
                Label label = _Label24;
                if (label != null)
                    label.Click -= obj;
                _Label24 = value;
                label = _Label24;
                if (label != null)
                    label.Click += obj;
            }
        }
        /// <summary>
        /// Plain stored text box. Its synchronized setter still waits for any other setter in
        /// progress on this form.
        /// </summary>
        internal virtual TextBox VisionTextBox
        {
            get { return _VisionTextBox; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _VisionTextBox = value; }
        }
    }
}
