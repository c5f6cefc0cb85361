/*
 * Shared helpers for DevExpress forms: restore a form's window state, position and size from a
 * "form" table in config.xml beside the executable, set form icons from embedded resources, append
 * errors to err.log, build a tooltip, and turn a list into a DataTable by reflection. The
 * exception method is the common error sink, and the load and icon helpers send each caught
 * failure to it. A painter class redraws form captions in a fixed font.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Web;

using DevExpress.XtraEditors;


namespace selvalin
{
    public static class SelvaLin_Common
    {
        /// <summary>
        /// Process-wide holder for the MAIN instance; it stays null until a caller assigns the
        /// property.
        /// </summary>
        private static MAIN _main;

        public static MAIN main
        {
            get { return _main; }
            set { _main = value; }
        }

        /// <summary>
        /// Re-reads config.xml on every call; if the file cannot be read it shows a message and
        /// leaves the form unchanged, and without a "form" table it does nothing.
        /// </summary>
        public static void Form_Location_Load(XtraForm frm, String xml_type)
        {
            System.Data.DataSet ds = new System.Data.DataSet("config");  // 항목저장

            // config.xml 파일을 확인
            try
            {
                ds.ReadXml(System.Windows.Forms.Application.StartupPath.ToString() + "\\config.xml");
            }
            catch
            {
                MessageBox.Show("환경설정 파일을 읽을수 없습니다.");
                return;
            }
            

            // form 정보
            if (!ds.Tables.Contains("form")) return;
            for (int i = 0; i < ds.Tables["form"].Rows.Count; i++)
            {
                // Only the first row whose name equals xml_type is applied, because the loop
                // breaks after it.
                if (ds.Tables["form"].Rows[i]["name"].ToString() == xml_type)
                {
                    switch (ds.Tables["form"].Rows[i]["state"].ToString())
                    {
                        case "Normal":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                            break;
                        case "Max":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            break;
                        case "Mini":
                            frm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                            break;
                        // Any other state, including an empty one, maximizes the form, the same as
                        // "Max".
                        default:
                            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                            break;
                    }

                    // Each value is parsed in its own try, so if x is "abc" that error is logged
                    // to err.log while y, width and height are still applied.
                    try
                    {
                        frm.Left = Convert.ToInt32(ds.Tables["form"].Rows[i]["x"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                    try
                    {
                        frm.Top = Convert.ToInt32(ds.Tables["form"].Rows[i]["y"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                            
                    try
                    {
                        frm.Width = Convert.ToInt32(ds.Tables["form"].Rows[i]["width"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                            
                    try
                    {
                        frm.Height = Convert.ToInt32(ds.Tables["form"].Rows[i]["height"].ToString());
                    }
                    catch (Exception ex)
                    {
                        exception(ex.ToString());
                    }
                            
                    break;
                }
            }
        }

        public static void Form_Location_Save(XtraForm frm, string xml_type)
        {
        }

        public static void Set_Form_Icon(XtraForm frm, string formIcon)
        {
            // Form Icon Load
            try
            {
                Type frmType = frm.GetType();
                // The Icon(Type, string) constructor looks up the resource relative to the form
                // type's namespace, so formIcon "main" loads "FormImages.main.ico" there; on
                // failure the error is logged and the form keeps its current icon.
                frm.Icon = new Icon(frmType, "FormImages." + formIcon + ".ico");
            }
            catch (Exception ex)
            {
                exception(ex.ToString());
            }
        }

        /// <summary>
        /// Loads the whole err.log as a DataSet, makes sure the "log" table and "list" column
        /// exist, appends one row holding the current time, a newline and the text, then rewrites
        /// the entire file.
        /// </summary>
        public static void exception(string ex)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                DataRow dr;

                if (new System.IO.FileInfo(Application.StartupPath + "\\err.log").Exists)
                {
                    ds.ReadXml(Application.StartupPath + "\\err.log");
                }

                if (!ds.Tables.Contains("log")) ds.Tables.Add("log");
                if (!ds.Tables["log"].Columns.Contains("list")) ds.Tables["log"].Columns.Add("list");

                dr = ds.Tables["log"].NewRow();
                dr["list"] = DateTime.Now.ToString() + "\n" + ex;
                ds.Tables["log"].Rows.Add(dr);

                ds.WriteXml(Application.StartupPath + "\\err.log");
            }
            catch (Exception)
            {
            }
        }

        public static System.Windows.Forms.ToolTip init_ToolTip()
        {
            System.Windows.Forms.ToolTip m_tt = new System.Windows.Forms.ToolTip();
            // The tooltip starts inactive and shows nothing until the caller sets Active to true.
            m_tt.Active = false;
            // With OwnerDraw on, the caller must handle the Draw event to paint the tip.
            m_tt.OwnerDraw = true;
            m_tt.BackColor = System.Drawing.Color.LemonChiffon;

            return m_tt;
        }
        
        /// <summary>
        /// Extension method that makes one column per public instance property, in the same order
        /// as props, so each row's values line up with the columns.
        /// </summary>
        public static DataTable ConvertToDataTable<TSource>(this IList<TSource> data)
        {
            DataTable dataTable = new DataTable(typeof(TSource).Name);
            PropertyInfo[] props = typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo prop in props)
            { 
                // Nullable types are unwrapped, so an int? property becomes an Int32 column.
                dataTable.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }

            // An empty list yields a table that has columns but no rows.
            foreach (TSource item in data)
            {
                var values = new object[props.Length];
                for (var i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(item, null);
                }

                dataTable.Rows.Add(values);
            }
            return dataTable;
        }
    }

    /// <summary>
    /// DevEx Form 에 적용된 Caption 폰트 수정을 위한 물건
    /// </summary>
    public class MyFormPainter : DevExpress.Skins.XtraForm.FormPainter
    {
        public MyFormPainter(System.Windows.Forms.Control owner, DevExpress.Skins.ISkinProvider provider)
            : base(owner, provider)
        { }

        protected override void DrawText(DevExpress.Utils.Drawing.GraphicsCache cache)
        {
            string text = base.Text;
            // A null or empty caption draws nothing.
            if (string.IsNullOrEmpty(text) || text.Length == 0)
                return;

            // Copies the skin's default appearance, then changes only the font and the trimming,
            // so the skin's colours stay.
            DevExpress.Utils.AppearanceObject paintAppearance = new DevExpress.Utils.AppearanceObject(base.GetDefaultAppearance());
            paintAppearance.Font = new System.Drawing.Font("굴림", 9);
            paintAppearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;

            // Keeps the full width of TextBounds but uses the height of one line of text, centred
            // vertically in the caption area.
            Rectangle textBounds = DevExpress.Skins.RectangleHelper.GetCenterBounds(base.TextBounds, new System.Drawing.Size(base.TextBounds.Width, paintAppearance.CalcDefaultTextSize(cache.Graphics).Height));
            // The shadow is drawn first so the text is painted on top of it.
            this.DrawTextShadow(cache, paintAppearance, textBounds);
            cache.DrawString(text, paintAppearance.Font, paintAppearance.GetForeBrush(cache), textBounds, paintAppearance.GetStringFormat());
        }
    }
}
