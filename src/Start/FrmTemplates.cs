/*
 * Lists and edits many kinds of EMR records through one combo box and one grid. Each kind is a
 * Kind entry built in AddKinds, which pairs a loader with optional add, change and delete
 * delegates over the handler fields; a null delegate makes that action unavailable. Choosing a
 * kind runs its loader into the grid. The three buttons share Act, which picks the delegate,
 * checks the selection and the name text, runs the delegate on the selected row's bound object and
 * reloads the list. Act needs a current row even for adding, so a kind must already show at least
 * one row before an entry can be added to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Resident;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.GraphRefer;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 病历模板与排队模板（InsTemplateHandler）、病历元素（ElementHandler）、图形模板与分类（MedicalGraphicsTemplateHandler、
    /// GraphreferHandler）、常用词汇（VocabularyMaintenanceHandler）：列表；新增（与选中行同一分类，名称取自文本框）、修改、删除
    /// </summary>
    public class FrmTemplates : Form
    {
        /// <summary>
        /// One listable kind: Load returns the rows for the grid; Add, Change and Delete receive
        /// the selected row's bound object, and Add and Change also get the trimmed name. ToString
        /// supplies the text shown in cmbKind.
        /// </summary>
        private class Kind
        {
            public string Name;
            public Func<IList> Load;
            public Action<object, string> Add, Change;
            public Action<object> Delete;
            public override string ToString() { return Name; }
        }

        public ComboBox cmbKind = new ComboBox();
        public DataGridView grid = new DataGridView();
        public TextBox txtName = new TextBox();
        private InsTemplateHandler templates = new InsTemplateHandler();
        private ElementHandler elements = new ElementHandler();
        private MedicalGraphicsTemplateHandler graphics = new MedicalGraphicsTemplateHandler();
        private GraphreferHandler graphRefer = new GraphreferHandler();
        private VocabularyMaintenanceHandler vocabulary = new VocabularyMaintenanceHandler();

        public FrmTemplates()
        {
            Text = "病历模板、元素、图形模板、常用词汇";
            ClientSize = new Size(720, 380);
            StartPosition = FormStartPosition.CenterParent;
            cmbKind.SetBounds(12, 12, 200, 23);
            cmbKind.DropDownStyle = ComboBoxStyle.DropDownList;
            grid.SetBounds(12, 44, 696, 324);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            txtName.SetBounds(224, 12, 180, 23);
            Controls.AddRange(new Control[] { cmbKind, grid, txtName,
                Ui.Button(this, "新增", 416, 8, 90, () => Act(k => k.Add, (k, row) => k.Add(row, txtName.Text.Trim()))),
                Ui.Button(this, "修改", 516, 8, 90, () => Act(k => k.Change, (k, row) => k.Change(row, txtName.Text.Trim()))),
                Ui.Button(this, "删除", 616, 8, 90, () => Act(k => k.Delete, (k, row) => k.Delete(row))) });
            // The kinds are added before the handler is attached and before SelectedIndex is set,
            // so setting index 0 raises the first ShowList with the combo box already filled.
            AddKinds();
            cmbKind.SelectedIndexChanged += (s, e) => Ui.Run(this, ShowList);
            cmbKind.SelectedIndex = 0;
        }

        private void AddKinds()
        {
            // For a new template, only the category Mblbid comes from the selected row; the name
            // fills both Mbmc00 and Syjbmc, the owner is the current user, and Mbgs00 and Sfcz00
            // are set to "0".
            Add("病历模板", () => templates.GetTemplateList(null, null, null, false, false),
                (row, name) => templates.SaveTemplate(new Ys_mzblmbDTO { Mblbid = ((Ys_mzblmbDTO)row).Mblbid, Mbmc00 = name, Syjbmc = name, Mbgs00 = "0", Symbys = SystemUtil.userId, Sfcz00 = "0" }),
                (row, name) =>
                {
                    Ys_mzblmbDTO template = (Ys_mzblmbDTO)row;
                    // Change builds a new DTO that copies the listed fields of the selected
                    // template and replaces both name fields, instead of editing the bound object.
                    templates.SaveTemplate(new Ys_mzblmbDTO { Mbid00 = template.Mbid00, Mblbid = template.Mblbid, Mbmc00 = name, Syjbmc = name, Mbgs00 = template.Mbgs00, Symbys = template.Symbys,
                        Symbks = template.Symbks, Dzblbh = template.Dzblbh, Xmbh00 = template.Xmbh00, Sfcz00 = template.Sfcz00, Mrbz00 = template.Mrbz00 });
                },
                row => templates.DeleteTemplate(new ArrayList { row }));
            // A kind whose three delegates are null can only be viewed, and Act rejects every
            // button for it.
            Add("病历模板分类", () => templates.GetCategoryList(null, null, null, null, null, null), null, null, null);
            // Adding a queue template also stores the name as the content Mbnr01 and its pinyin
            // code from Chinese.GetPYSM, with the current date, time and operator; Change edits
            // the bound object in place and recomputes the pinyin code.
            Add("排队模板", () => templates.GetTemplateList_Pd(null, null, null, 0),
                (row, name) => templates.SaveTemplate_Pd(new Ys_pdmb00DTO { Mblbid = ((Ys_pdmb00DTO)row).Mblbid, Mbmc00 = name, Mbnr01 = name, Pysm00 = Chinese.GetPYSM(name), Sfyx00 = "1",
                    Cjrq00 = DateTime.Now.ToString("yyyyMMdd"), Cjsj00 = DateTime.Now.ToString("HH:mm:ss"), Czybh0 = SystemUtil.userId, Czyxm0 = SystemUtil.userName }),
                (row, name) => { ((Ys_pdmb00DTO)row).Mbmc00 = name; ((Ys_pdmb00DTO)row).Pysm00 = Chinese.GetPYSM(name); templates.SaveTemplate_Pd((Ys_pdmb00DTO)row); },
                row => templates.DeleteTemplate_Pd(new ArrayList { row }));
            Add("排队模板分类", () => templates.GetCategoryList_Pd(null, null, null, null, null, null), null, null, null);
            Add("排队类别", () => templates.GetPdlbList(), null, null, null);
            Add("病历元素分类", () => elements.GetCategoryList("", "", -1, -1), null, null, null);
            Add("病历元素", () => elements.GetElementList(0, null, null, 0), null, null, null);
            Add("预定义元素", () => elements.GetPredefinedList(), null, null, null);
            Add("辅助输入法", () => elements.GetFzSrFList(null, null), null, null, null);
            Add("辅助输入法项目", () => elements.GetFzSrFList_Cb(null), null, null, null);
            // Categories are loaded for the current user and department; a new category takes the
            // current user as doctor and operator, and SystemUtil.BeginDate and BeginTime as its
            // operation stamp.
            Add("图形模板分类", () => graphics.GetMedicalGraphicsTemplateSortList(SystemUtil.userId, SystemUtil.deptId),
                (row, name) => graphics.AddMedicalGraphicsTemplateSort("", new MedicalGraphicsTemplateSortEntity { Name = name, BelongTo = "0", DoctorId = SystemUtil.userId,
                    OperateDate = SystemUtil.BeginDate, OperateTime = SystemUtil.BeginTime, OperatorId = SystemUtil.userId }),
                (row, name) => graphics.ChangeMedicalGraphicsTemplateSortName(((MedicalGraphicsTemplateSortEntity)row).Id, name),
                row =>
                {
                    MedicalGraphicsTemplateSortEntity sort = (MedicalGraphicsTemplateSortEntity)row;
                    // A false return is turned into an exception, so Act stops before it reloads
                    // the list.
                    if (!graphics.RemoveMedicalGraphicsTemplateSort(sort.Id, sort.Code, sort))
                    {
                        throw new CustomedException("删除失败！该分类有子分类或者有图形模板！");
                    }
                });
            // User, department and hospital templates are joined into one list; ToList gives the
            // grid an IList.
            Add("图形模板", () => graphics.GetMedicalGraphicsTemplateListByUser(SystemUtil.userId).Concat(graphics.GetMedicalGraphicsTemplateListByDept(SystemUtil.deptId))
                .Concat(graphics.GetMedicalGraphicsTemplateListByHos()).ToList(), null, null, null);
            // This kind and the two below edit the bound object in place before the update call,
            // and delete by ids read from the row.
            Add("图形参考分类", () => graphRefer.GetCategoryList(null, null, 0, 0),
                (row, name) => graphRefer.AddCatory(new Ys_sltfl0ExtDTO { Lbmc00 = name, Lbgs00 = "0", Ysbh00 = SystemUtil.userId }),
                (row, name) => { ((Ys_sltfl0ExtDTO)row).Lbmc00 = name; graphRefer.UpdateCatory((Ys_sltfl0ExtDTO)row); },
                row => graphRefer.DeleteCatory(((Ys_sltfl0ExtDTO)row).Lbid00, ((Ys_sltfl0ExtDTO)row).Lbbh00));
            Add("图形参考", () => graphRefer.GetGraphReferList(0, 0),
                (row, name) => graphRefer.AddGraphRefer(new Ys_sltmb0ExtDTO { Lbid00 = ((Ys_sltmb0ExtDTO)row).Lbid00, Mc0000 = name }),
                (row, name) => { ((Ys_sltmb0ExtDTO)row).Mc0000 = name; graphRefer.UpdateGraphRefer((Ys_sltmb0ExtDTO)row); },
                row => graphRefer.DeleteGraphRefer(((Ys_sltmb0ExtDTO)row).Id0000));
            Add("常用词汇", () => vocabulary.GetZnchList(null, null, null),
                (row, name) => vocabulary.AddZnch(new Ys_znchb0ExtDTO { Xsnr00 = name }),
                (row, name) => { ((Ys_znchb0ExtDTO)row).Xsnr00 = name; vocabulary.UpdateZnch((Ys_znchb0ExtDTO)row); },
                row => vocabulary.DeleteZnch(((Ys_znchb0ExtDTO)row).Id0000, ((Ys_znchb0ExtDTO)row).Chbh00));
        }

        private void Add(string name, Func<IList> load, Action<object, string> add, Action<object, string> change, Action<object> delete)
        {
            // Items are Kind objects; their ToString gives the displayed name.
            cmbKind.Items.Add(new Kind { Name = name, Load = load, Add = add, Change = change, Delete = delete });
        }

        /// <summary>
        /// 对选中行执行操作后重新列出；不支持的操作或未选行给出提示
        /// </summary>
        private void Act(Func<Kind, Delegate> action, Action<Kind, object> run)
        {
            Kind kind = (Kind)cmbKind.SelectedItem;
            // The selector returns the delegate for the pressed button; null means this kind does
            // not support that action.
            if (action(kind) == null)
            {
                throw new CustomedException(kind.Name + "只能查看！");
            }
            // Comparing the returned delegate with kind.Delete finds the delete action, which
            // needs no name; add and change are refused when the trimmed name is empty, and all
            // three need a current row.
            if (grid.CurrentRow == null || (action(kind) != (Delegate)kind.Delete && txtName.Text.Trim() == ""))
            {
                throw new CustomedException("请选择一行并填写名称！");
            }
            // Passes the current row's bound object; for adding, it only supplies category fields
            // or is ignored.
            run(kind, grid.CurrentRow.DataBoundItem);
            ShowList();
        }

        public void ShowList()
        {
            // The cast expects a selected Kind; the constructor selects index 0, and the drop-down
            // list offers no empty choice.
            grid.DataSource = ((Kind)cmbKind.SelectedItem).Load();
        }
    }
}
