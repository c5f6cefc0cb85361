/*
 * A WinForms DataGrid that keeps both scrollbars hidden and turns Enter into Tab. The constructor
 * shrinks and hides the bars, and a handler on the vertical bar's VisibleChanged event hides them
 * again whenever the grid shows it.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Microsoft.Office.Interop.Excel;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace selvalin
{
	public class MyDataGrid : DataGrid
    {  
        public MyDataGrid()
        {
            //使得垂直和水平滚动条不可见 
            VertScrollBar.Location = new System.Drawing.Point(0, 0); 
            HorizScrollBar.Location = new System.Drawing.Point(0, 0); 
            VertScrollBar.Size = new System.Drawing.Size(0, 0); 
            HorizScrollBar.Size = new System.Drawing.Size(0, 0); 
            VertScrollBar.Visible = false; 
            HorizScrollBar.Visible = false; 
            VertScrollBar.Hide();  
            HorizScrollBar.Hide();  
            //为滚动条的可见性改变事件添加响应事件 
            VertScrollBar.VisibleChanged += new EventHandler(ShowScrollBars); 
        }  
    
        //垂直滚动条可见性改变事件的响应， 
        //使得垂直和水平滚动条不可见 
        private void ShowScrollBars(object sender, EventArgs e) 
        {  
            // Acts only when the bar becomes visible; hiding it raises VisibleChanged again with
            // Visible false, so the handler does not loop.
            if (VertScrollBar.Visible)  
            { 
                VertScrollBar.Location = new System.Drawing.Point(0, 0); 
                VertScrollBar.Size = new System.Drawing.Size(0, 0); 
                VertScrollBar.Hide(); 
                HorizScrollBar.Hide(); 
            } 
        } 

		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg,
		System.Windows.Forms.Keys keyData)
		{
			// WParam holds the virtual key code without modifier bits, so Enter matches whatever
			// modifiers are held.
			if (msg.WParam.ToInt32() == (int)System.Windows.Forms.Keys.Enter)
			{
				System.Windows.Forms.SendKeys.Send("{Tab}");
				// Returning true marks the key handled, so the grid never processes the Enter
				// itself.
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

	}
}
