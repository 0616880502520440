/*
 * Edits the local depot list of one down-dealer in a grid dialog. On load it fetches the saved
 * depots into _OldList and binds a cloned copy, _List, to the grid. Add and remove change only
 * _List, and saved rows are flagged instead of removed. On OK both lists go to the server
 * together, and Value becomes the rows that are not flagged for deletion.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.DownDealer
{
    /// <summary>
    /// 分销商仓库设置
    /// </summary>
    public partial class SetDepot : BaseEditDialog
    {
        private readonly int _DownDealerId;

        /// <summary>
        /// 打开时的仓库，保存时作为旧实体一并提交
        /// </summary>
        private List<DownDealerDepot> _OldList = new List<DownDealerDepot>();

        private BindingList<DownDealerDepot> _List = new BindingList<DownDealerDepot>();

        public SetDepot(string caption, int downDealerId)
        {
            InitializeComponent();
            Text = caption;
            _DownDealerId = downDealerId;
            gridView1.OptionsView.ShowGroupPanel = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            PellelorResponse response = new Db.Data.DownDealer().QueryDownDealerLocalDepotList(_DownDealerId, true);
            if (!response.Succeed)
            {
                // On failure the grid stays bound to the empty list set when the field was
                // declared.
                response.showMessage(MessageBoxIcon.Asterisk);
            }
            else
            {
                // A null result becomes an empty list, so the Select below has a list to clone
                // from.
                _OldList = response.Value.deserializeObject<List<DownDealerDepot>>() ?? new List<DownDealerDepot>();
                // Cloning keeps grid edits off the _OldList objects, so the server still receives
                // the depots as they were loaded.
                _List = new BindingList<DownDealerDepot>(_OldList.Select(x => x.Clone<DownDealerDepot>()).ToList());
            }
            gridControl1.DataSource = _List;
        }

        /// <summary>
        /// 增加一行仓库
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            // Only DownDealerId is set; the Id > 0 test in butRemove_Click decides whether a row
            // counts as saved.
            _List.Add(new DownDealerDepot { DownDealerId = _DownDealerId });
            gridView1.RefreshData();
        }

        /// <summary>
        /// 删除焦点行：已保存的仓库标记删除，新行直接移除
        /// </summary>
        private void butRemove_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() is DownDealerDepot depot)
            {
                if (depot.Id > 0)
                {
                    // A saved row stays in _List with Delete set, so the save can remove it on the
                    // server.
                    depot.Delete = true;
                }
                else
                {
                    _List.Remove(depot);
                }
                gridView1.RefreshData();
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // Committing the open cell editor first makes a name that is still being typed count
            // in the check below.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Rows flagged for deletion are exempt from the empty-name check.
            if (_List.Any(x => !x.Delete && string.IsNullOrWhiteSpace(x.Depot)))
            {
                // Setting DialogResult to None keeps the dialog open so the user can correct the
                // input.
                DialogResult = DialogResult.None;
                ShowMessage("仓库名称不能为空", MessageBoxIcon.Asterisk);
                return;
            }
            var input = new CreateUpdateDownDealerDepot { List = _List.ToList(), OldList = _OldList };
            PellelorResponse response = new Db.Data.DownDealer().CreateUpdateDownDealerLocalDepot(input, true);
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // Only rows that are not flagged for deletion are handed back, so a caller sees the
            // list as it is after the save.
            Value = _List.Where(x => !x.Delete).ToList();
        }
    }
}
