namespace selvalin
{
    partial class INPUTCONFIG
    {
        private void txt_accident_A_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_taxfree_add.Focus();
            }
        }

        private void txt_pension_B_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_health_A.Focus();
            }
        }

        private void txt_health_B_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_employ_A.Focus();
            }
        }

        private void txt_employ_B_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_long_A.Focus();
            }
        }

        private void txt_long_B_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt_accident_A.Focus();
            }
        }

        private void txt_accident_B_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btn_taxfree_add.Focus();
            }
        }
        private void ucSalaryAccount_EditValueChanged(object sender, System.EventArgs e)
        {

        }
        private void Tabcontrol_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (Tabcontrol.SelectedTabPage == Page_salary)
            {
                txt_salary_date.Focus();

            }
        }
    }
}
