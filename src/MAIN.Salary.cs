namespace selvalin
{
    public partial class MAIN
    {
        /// <summary>
        /// Opens the payroll screens of the 급여 menu as child windows.
        /// </summary>
        partial void salary_menu_click(string name)
        {
            switch (name)
            {
                case "급여대장":
                    frmSalary salary = new frmSalary(name, this);
                    if (salary.can_open()) show_child(salary, name);
                    break;
                case "급여관리":
                    show_child(new INPUTEmpSALARY(this, id, Dbconn), name);
                    break;
                case "급여지급현황":
                    show_child(new Print_salary(this, id, Dbconn), name);
                    break;
                case "급여항목별지급현황":
                    show_child(new Print_salaryAttr(this, id, Dbconn), name);
                    break;
            }
        }
    }
}
