/*
 * Adds an "Alarm" custom field to the scheduler's appointment form controller, edited on the
 * working copy of the appointment. It compares that copy with the original appointment so that an
 * edit to the alarm alone still counts as a change.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace selvalin
{
    public class MyAppointmentFormController : AppointmentFormController
    {
        public string Alarm
        {
            set
            {
                EditedAppointmentCopy.CustomFields["Alarm"] = value;
            }
            get
            {
                try
                {
                    // If the stored value is not a string, the cast throws and the catch returns
                    // an empty string.
                    return (string)EditedAppointmentCopy.CustomFields["Alarm"];
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// This reads the same field as Alarm but from the original appointment, which is the
        /// baseline for change detection.
        /// </summary>
        string SourceAlarm
        {
            set
            {
                SourceAppointment.CustomFields["Alarm"] = value;
            }
            get
            {
                try
                {
                    return (string)SourceAppointment.CustomFields["Alarm"];
                }
                catch
                {
                    return "";
                }
            }
        }

        public MyAppointmentFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }
        public override bool IsAppointmentChanged()
        {
            if (base.IsAppointmentChanged())
                return true;

            // The base check runs first; otherwise the alarms are compared as strings. For
            // example, a source of "" and an edited value of "15" differ, so the method returns
            // true.
            return SourceAlarm != Alarm;
        }


    }
}
