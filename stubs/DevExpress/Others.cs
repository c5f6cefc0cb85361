// Stand-in for the smaller DevExpress areas the program names: XtraLayout, XtraScheduler (an appointment
// form controller), and namespaces that are only imported (XtraNavBar, XtraCharts, XtraPivotGrid,
// XtraSplashScreen, DXErrorProvider, Data.Filtering, ...).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    /// <summary>A separator line item of a layout control.</summary>
    public partial class SimpleSeparator : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing here, and nothing in this stub draws the separator line
        /// that the DevExpress layout item shows.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
namespace DevExpress.XtraLayout.Utils { internal class _Ns { } }
namespace DevExpress.XtraLayout.Customization { internal class _Ns { } }

namespace DevExpress.XtraScheduler
{
    public partial class CustomFieldCollection
    {
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();
        public object this[string name]
        {
            get { object v; return fields.TryGetValue(name, out v) ? v : null; }
            set { fields[name] = value; }
        }
        internal void Assign(CustomFieldCollection other) { fields.Clear(); foreach (var p in other.fields) fields[p.Key] = p.Value; }
    }

    public partial class Appointment
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool AllDay { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public Appointment Copy()
        {
            var c = new Appointment { Start = Start, End = End, AllDay = AllDay, Subject = Subject, Description = Description, Location = Location, LabelId = LabelId, StatusId = StatusId };
            c.CustomFields.Assign(CustomFields);
            return c;
        }
    }

    public partial class SchedulerControl : System.Windows.Forms.Control { }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Edits a copy of an appointment; IsAppointmentChanged compares the copy with the source.</summary>
    public partial class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            Control = control; SourceAppointment = apt; EditedAppointmentCopy = apt.Copy();
        }
        public SchedulerControl Control { get; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointmentCopy { get; }
        public virtual bool IsAppointmentChanged()
        {
            Appointment a = SourceAppointment, b = EditedAppointmentCopy;
            return a.Start != b.Start || a.End != b.End || a.AllDay != b.AllDay || a.Subject != b.Subject || a.Description != b.Description
                || a.Location != b.Location || a.LabelId != b.LabelId || a.StatusId != b.StatusId;
        }
    }
}

namespace DevExpress.XtraScheduler.Drawing { internal class _Ns { } }
namespace DevExpress.XtraScheduler.Native { internal class _Ns { } }
namespace DevExpress.XtraScheduler.Services { internal class _Ns { } }
namespace DevExpress.XtraScheduler.Xml { internal class _Ns { } }
namespace DevExpress.XtraCharts { internal class _Ns { } }
namespace DevExpress.XtraCharts.Designer { internal class _Ns { } }
namespace DevExpress.XtraCharts.UI { internal class _Ns { } }
namespace DevExpress.XtraCharts.Wizard { internal class _Ns { } }
namespace DevExpress.XtraNavBar { internal class _Ns { } }
namespace DevExpress.XtraPivotGrid { internal class _Ns { } }
namespace DevExpress.XtraPivotGrid.Printing { internal class _Ns { } }
namespace DevExpress.PivotGrid { internal class _Ns { } }
namespace DevExpress.XtraSplashScreen { internal class _Ns { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class _Ns { } }
namespace DevExpress.XtraDataLayout { internal class _Ns { } }
namespace DevExpress.XtraTabbedMdi { internal class _Ns { } }
namespace DevExpress.Data.Filtering { internal class _Ns { } }
