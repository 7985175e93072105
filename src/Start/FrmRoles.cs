/*
 * Shows each role from RoleHandler as a tree node with its rights and members as children, and
 * lets the user add a role, grant a module to the selected role, or add an employee to it. Modules
 * and employees come from CommonHandler combo lists bound through Name and Value. Granting and
 * adding members find the role through SelectedRole, which climbs to the root node and reads the
 * RoleEntity in its Tag. Each button ends with LoadRoles rebuilding the whole tree.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 角色与权限维护（RoleHandler）：新增角色、授予模块权限、加入成员
    /// </summary>
    public class FrmRoles : Form
    {
        public TreeView tvRoles = new TreeView();
        public TextBox txtRoleName = new TextBox();
        public ComboBox cmbModule = new ComboBox();
        public ComboBox cmbUser = new ComboBox();
        private RoleHandler handler = new RoleHandler();

        public FrmRoles()
        {
            Text = "角色与权限";
            ClientSize = new Size(560, 360);
            StartPosition = FormStartPosition.CenterParent;
            tvRoles.SetBounds(12, 12, 300, 336);
            txtRoleName.SetBounds(330, 12, 120, 23);
            cmbModule.SetBounds(330, 52, 120, 23);
            cmbUser.SetBounds(330, 92, 120, 23);
            cmbModule.DropDownStyle = cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbModule.DisplayMember = cmbUser.DisplayMember = "Name";
            cmbModule.ValueMember = cmbUser.ValueMember = "Value";
            // Module names keyed by the MKDM00 code, limited to rows of the current system code.
            cmbModule.DataSource = CommonHandler.getComboxList("MKMC00", "MKDM00", "XT_CDBM00", "where XTDM00='" + AllSystemCode.SYS_Code + "'");
            // Lists employees whose CZBZ00 is not '2'; to_char turns the employee number into
            // text, and AddMember converts it back with Convert.ToInt32.
            cmbUser.DataSource = CommonHandler.getComboxList("ZWXM00", "to_char(YGBH00)", "BM_YGBM00", "where CZBZ00<>'2' order by YGBH00");
            Controls.AddRange(new Control[] { tvRoles, txtRoleName, cmbModule, cmbUser,
                Ui.Button(this, "新增角色", 460, 10, 88, () => { handler.AddRole(txtRoleName.Text.Trim()); LoadRoles(); }),
                Ui.Button(this, "授予权限", 460, 50, 88, () => { handler.AddRoleRight(SelectedRole().RoleId, (string)cmbModule.SelectedValue, AllSystemCode.SYS_Code); LoadRoles(); }),
                Ui.Button(this, "加入角色", 460, 90, 88, () => { AddMember(); LoadRoles(); }) });
            LoadRoles();
        }

        private RoleEntity SelectedRole()
        {
            TreeNode node = tvRoles.SelectedNode;
            // Clicking a right or member child still resolves to its role, because the loop climbs
            // until it reaches a node with no parent.
            while (node != null && node.Parent != null)
            {
                node = node.Parent;
            }
            if (node == null)
            {
                throw new CustomedException("请先选择角色！");
            }
            // Only root nodes get a Tag, set in LoadRoles, so the cast reads the role entity.
            return (RoleEntity)node.Tag;
        }

        private void AddMember()
        {
            RoleEntity role = SelectedRole();
            // Membership starts today at 00:00:00, and the end date and time are fixed constants;
            // they are written into the RoleEntity held by the tree before the handler call.
            role.BeginDate = DateTime.Today.ToString("yyyyMMdd");
            role.BeginTime = "00:00:00";
            role.EndDate = "20991231";
            role.EndTime = "23:59:59";
            handler.AddRoleMember(Convert.ToInt32(cmbUser.SelectedValue), role);
        }

        /// <summary>
        /// 每个角色一个节点，其下是权限与成员
        /// </summary>
        public void LoadRoles()
        {
            tvRoles.Nodes.Clear();
            foreach (RoleEntity role in handler.GetRoleList())
            {
                // The role id is shown in brackets after the name.
                TreeNode node = tvRoles.Nodes.Add(role.RoleName + "（" + role.RoleId + "）");
                node.Tag = role;
                foreach (RoleRightEntity right in role.RightList)
                {
                    node.Nodes.Add("权限：" + right.PlugInId);
                }
                // Members come from a separate handler call for each role, while rights come from
                // the entity's own RightList.
                foreach (UserEntity user in handler.GetUserAndRoleByRole(role.RoleId))
                {
                    node.Nodes.Add("成员：" + user.UserName);
                }
            }
            tvRoles.ExpandAll();
        }
    }
}
