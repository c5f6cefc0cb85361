/*
 * Recomputes the VAT for rows 3 and 4 whenever their supply amount changes, by dividing the supply
 * by taxRate, and releases the form's designer components when the form is disposed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace selvalin
{
	public partial class NewTaxModify2 : DevExpress.XtraEditors.XtraForm
	{
        private void txtModifySupply3_TextChanged(object sender, System.EventArgs e)
        {
            var modifySupply3 = sender as SpinEdit;
            // A zero or negative rate shows "0" instead of dividing, which also avoids division by
            // zero.
            if (taxRate > 0)
            {
                // For example, a supply of 1000 with taxRate 10 gives 100.
                txtModifyVat3.EditValue = (Convert.ToInt64(modifySupply3.Value) / taxRate).ToString();
            }
            else
            {
                txtModifyVat3.Text = "0";
            }
        }

        private void txtModifySupply4_TextChanged(object sender, System.EventArgs e)
        {
            var modifySupply4 = sender as SpinEdit;
            if (taxRate > 0)
            {
                txtModifyVat4.EditValue = (Convert.ToInt64(modifySupply4.Value) / taxRate).ToString();
            }
            else
            {
                txtModifyVat4.Text = "0";
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Null when the designer created no components.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
