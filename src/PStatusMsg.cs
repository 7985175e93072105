/// <summary>
/// Holds 32 string values as plain mutable properties, each reading and writing its own private
/// backing field with no validation, trimming or conversion, so whatever text is assigned is
/// returned unchanged. Every value starts as null until it is set, so readers must handle null for
/// any member that was never filled. Nothing here parses the values, so any numeric or date meaning
/// has to be derived by the code that reads them. YHRoot nests one instance in its pStatusMsg
/// property, so these values are reached through that object once it is populated.
/// </summary>
public class PStatusMsg
{
    private string _brnl00;
    private string _cardno;
    private string _cblx00;
    private string _djlsh0;
    private string _dqmc00;
    private string _dwmc00;
    private string _fzxmc0;
    private string _grzhye;
    private string _gzztmc;
    private string _icztmc;
    private string _id0000;
    private string _mzfylj;
    private string _mzxe00;
    private string _pmfd00;
    private string _sbfdx0;
    private string _sbndlj;
    private string _sfjzfp;
    private string _sfsb00;
    private string _syjzrq;
    private string _sylx00;
    private string _syqsrq;
    private string _tcfdx0;
    private string _tmzylj;
    private string _xbmc00;
    private string _xming0;
    private string _ybzt00;
    private string _yddjlx;
    private string _yddjyy;
    private string _ydjzrq;
    private string _ydqsrq;
    private string _zyndlj;
    private string _zyxe00;
    public string brnl00 { get => _brnl00; set => _brnl00 = value; }
    public string cardno { get => _cardno; set => _cardno = value; }
    public string cblx00 { get => _cblx00; set => _cblx00 = value; }
    public string djlsh0 { get => _djlsh0; set => _djlsh0 = value; }
    public string dqmc00 { get => _dqmc00; set => _dqmc00 = value; }
    public string dwmc00 { get => _dwmc00; set => _dwmc00 = value; }
    public string fzxmc0 { get => _fzxmc0; set => _fzxmc0 = value; }
    public string grzhye { get => _grzhye; set => _grzhye = value; }
    public string gzztmc { get => _gzztmc; set => _gzztmc = value; }
    public string icztmc { get => _icztmc; set => _icztmc = value; }
    public string id0000 { get => _id0000; set => _id0000 = value; }
    public string mzfylj { get => _mzfylj; set => _mzfylj = value; }
    public string mzxe00 { get => _mzxe00; set => _mzxe00 = value; }
    public string pmfd00 { get => _pmfd00; set => _pmfd00 = value; }
    public string sbfdx0 { get => _sbfdx0; set => _sbfdx0 = value; }
    public string sbndlj { get => _sbndlj; set => _sbndlj = value; }
    public string sfjzfp { get => _sfjzfp; set => _sfjzfp = value; }
    public string sfsb00 { get => _sfsb00; set => _sfsb00 = value; }
    public string syjzrq { get => _syjzrq; set => _syjzrq = value; }
    public string sylx00 { get => _sylx00; set => _sylx00 = value; }
    public string syqsrq { get => _syqsrq; set => _syqsrq = value; }
    public string tcfdx0 { get => _tcfdx0; set => _tcfdx0 = value; }
    public string tmzylj { get => _tmzylj; set => _tmzylj = value; }
    public string xbmc00 { get => _xbmc00; set => _xbmc00 = value; }
    public string xming0 { get => _xming0; set => _xming0 = value; }
    public string ybzt00 { get => _ybzt00; set => _ybzt00 = value; }
    public string yddjlx { get => _yddjlx; set => _yddjlx = value; }
    public string yddjyy { get => _yddjyy; set => _yddjyy = value; }
    public string ydjzrq { get => _ydjzrq; set => _ydjzrq = value; }
    public string ydqsrq { get => _ydqsrq; set => _ydqsrq = value; }
    public string zyndlj { get => _zyndlj; set => _zyndlj = value; }
    public string zyxe00 { get => _zyxe00; set => _zyxe00 = value; }
}
