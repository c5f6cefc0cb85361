namespace selvalin
{
    public partial class MAIN
    {
        /// <summary>
        /// Opens the settings dialog (INPUTCONFIG) on the pages the name asks for: 환경설정 all settings (0),
        /// 자사정보등록 the company page (1), 자동문자설정 the text-message tab (5), 급여설정 the payroll rates (10).
        /// </summary>
        partial void config_menu_click(string name)
        {
            int types;
            switch (name)
            {
                case "환경설정": types = 0; break;
                case "자사정보등록": types = 1; break;
                case "자동문자설정": types = 5; break;
                case "급여설정": types = 10; break;
                default: return;
            }
            using (INPUTCONFIG config = new INPUTCONFIG(Dbconn, types, Dbconn.user_num, this))
            {
                config.Text = name + "-" + Dbconn.office_title;
                config.ShowDialog(this);
            }
        }
    }
}
