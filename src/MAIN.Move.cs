namespace selvalin
{
    public partial class MAIN
    {
        /// <summary>
        /// Opens the screens of the 이월/마감 menu (opening balances, stock adjustment, cost
        /// recalculation, period closing and a new company) as child windows.
        /// </summary>
        private void move_menu_click(string name)
        {
            switch (name)
            {
                case "어음이월":
                case "채권채무이월":
                    INPUTMOVE move = new INPUTMOVE(name, this, id, Dbconn);
                    if (move.can_open()) show_child(move, name);
                    break;
                case "상품재고이월":
                case "미수미지급금이월":
                case "은행잔고이월":
                    INPUTMOVEGRID grid = new INPUTMOVEGRID(name, this, id, Dbconn);
                    if (grid.can_open()) show_child(grid, name);
                    break;
                case "현금잔고이월":
                    MOVECASH cash = new MOVECASH(name, this, id, Dbconn);
                    if (cash.can_open()) show_child(cash, name);
                    break;
                case "재고조정":
                    MOVECHANGELIST change = new MOVECHANGELIST(this, id, Dbconn);
                    if (change.can_oepn()) show_child(change, name);
                    break;
                case "원가재계산":
                    RECALCU recalcu = new RECALCU(name, this, id, Dbconn);
                    if (recalcu.can_open()) show_child(recalcu, name);
                    break;
                case "사업장마감":
                    ENDING ending = new ENDING(name, this, id, Dbconn);
                    if (ending.can_open()) show_child(ending, name);
                    break;
                case "사업장관리":
                    MOVEOFFICE office = new MOVEOFFICE(name, this, id, Dbconn);
                    if (office.can_open()) show_child(office, name);
                    break;
            }
        }
    }
}
