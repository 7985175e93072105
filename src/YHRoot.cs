/// <summary>
/// Holds 15 mutable properties, 14 of them strings and one a nested PStatusMsg, each reading and
/// writing its own private backing field with no validation or conversion. Every value starts as
/// null, pStatusMsg included, so code that reaches into the nested object must check it first.
/// Nothing here parses or checks the strings, so any meaning in them is left to the code that reads
/// them.
/// </summary>
public class YHRoot
{
    private string _card_no;
    private string _card_type;
    private string _cardcode;
    private string _id_no;
    private string _id_type;
    private string _insuOrg;
    private string _pCardno;
    private string _pErrmsg;
    private string _pId;
    private string _pName;
    private string _pSex;
    private PStatusMsg _pStatusMsg;
    private string _retCode;
    private string _user_name;
    private string _user_sex;
    public string card_no { get => _card_no; set => _card_no = value; }
    public string card_type { get => _card_type; set => _card_type = value; }
    public string cardcode { get => _cardcode; set => _cardcode = value; }
    public string id_no { get => _id_no; set => _id_no = value; }
    public string id_type { get => _id_type; set => _id_type = value; }
    public string insuOrg { get => _insuOrg; set => _insuOrg = value; }
    public string pCardno { get => _pCardno; set => _pCardno = value; }
    public string pErrmsg { get => _pErrmsg; set => _pErrmsg = value; }
    public string pId { get => _pId; set => _pId = value; }
    public string pName { get => _pName; set => _pName = value; }
    public string pSex { get => _pSex; set => _pSex = value; }
    public PStatusMsg pStatusMsg { get => _pStatusMsg; set => _pStatusMsg = value; }
    public string retCode { get => _retCode; set => _retCode = value; }
    public string user_name { get => _user_name; set => _user_name = value; }
    public string user_sex { get => _user_sex; set => _user_sex = value; }
}
