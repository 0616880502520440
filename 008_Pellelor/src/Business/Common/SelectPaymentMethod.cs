/*
 * A dialog that splits an amount across payment subjects and, on OK, leaves the split as a list in
 * Value. The fixed Payment box takes the cash amount. Each other subject gets a label and text box
 * pair, added through the subject picker or preloaded from a list, and each such box keeps its
 * SubjectSelectInfo in Tag. The OK handler turns every non-zero box into an entry and uses subject
 * id 3 for the cash box, choosing the entry type by whether the constructor's amount is above
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Properties;
using Pellelor.Web;

namespace Pellelor.Business.Common
{
	public class SelectPaymentMethod : BaseDialog
	{
		private bool _isDepositOrder;

		private decimal _Amount = 0.00m;

		private IContainer components;
		private GroupControl groupControl1;
		private SimpleButton butAdd;
		private LabelControl labelControl1;
		private PellelorTextEdit Payment;

		public SelectPaymentMethod()
		{
			InitializeComponent();
			Payment.SetStyle(PellelorTextDisplay.金额, false);
		}

		/// <summary>
		/// Preloaded entries other than id 3 become added rows, and the id 3 amount goes into the
		/// cash box.
		/// </summary>
		public SelectPaymentMethod(List<RetailReturnSubjectList> list = null) : this()
		{
			if (list != null && list.Any())
			{
				LoadSubjec(list);
			}
		}
		private void LoadSubjec(List<RetailReturnSubjectList> List)
		{
			// Subject names come from a query whose result is deserialized from JSON. If the query
			// fails, a message is shown and no rows are added. A subject missing from the result
			// leaves its label with a null name.
			var result = new DbCommon().QuerySubjectLike("100", Class.PellelorSubject.GetSubject(PellelorSubjectType.赊销));
			if (!result.Succeed)
			{
				result.showMessage(MessageBoxIcon.Asterisk);
				return;
			}
			var Subject = result.Value.deserializeObject<List<SubjectSelectInfo>>();
			foreach (var item in List.Where(a => a.SubjectId != 3))
			{
				var subject = new SubjectSelectInfo();
				subject.Id = item.SubjectId;
				subject.Subject = Subject.Find(x => x.Id == item.SubjectId)?.Subject;
				CreateSubject(subject, item.Amount.ToString("0.00"));
			}
			Payment.Text = List.Find(x => x.SubjectId == 3)?.Amount.ToString();
		}

		/// <summary>
		/// Chaining to this(list) loads the rows before _Amount is set, and allowedit is then
		/// passed to SetEnabled over the form's controls.
		/// </summary>
		public SelectPaymentMethod(decimal amount, bool depositorder = false, List<RetailReturnSubjectList> list = null, bool allowedit = true) : this(list)
		{
			_Amount = amount;
			_isDepositOrder = depositorder;
			SetEnabled(Controls, allowedit);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			Payment.Focus();
		}

		private Control[] CreateControls(SubjectSelectInfo value, Point location, int tabindex, string text = "")
		{
			var lbl = new LabelControl()
			{
				Text = value.Subject + ":",
				Location = location,
				Visible = true,
				Width = 120,
				TabIndex = tabindex
			};
			// The box lines up with Payment's X and width, and its Tag carries the subject that
			// butOk_Click reads back.
			var txt = new PellelorTextEdit()
			{
				Location = new Point(Payment.Location.X, location.Y),
				Visible = true,
				Tag = value,
				Width = Payment.Width,
				Text = "0.00",
				TabIndex = tabindex + 1
			};
			txt.SetStyle(PellelorTextDisplay.金额);
			if (text != "")
			{
				txt.Text = text;
			}
			return new Control[]
			   {
				  lbl,txt
			   };
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F5)
			{
				// F5 does the same as the add button.
				butAdd_Click(butAdd, e);
			}
		}

		private void butAdd_Click(object sender, EventArgs e)
		{
			try
			{
				using (SelectSubject form = new SelectSubject("选择支付方式", PellelorSubjectType.赊销))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						var result = form.Value as SubjectSelectInfo;
						if (result != null)
						{
							CreateSubject(result);
						}
					}
				}
			}
			catch (ObjectDisposedException)
			{
			}
			catch (Exception ex)
			{
				// The exception is rethrown only when HandleException returns true.
				if (ex.HandleException())
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Pairs are stacked under the existing boxes, and a subject id already shown is ignored.
		/// Payment is skipped by Name because its Tag is a string, so the cast to SubjectSelectInfo
		/// would be null. With only Payment (height 24), the offset is 24, and the new row sits at
		/// Y 43+24+5=72.
		/// </summary>
		private void CreateSubject(SubjectSelectInfo value, string text = "")
		{
			var intval = 5;
			var height = 0;
			var TextEdit = groupControl1.Controls.OfType<PellelorTextEdit>();
			if (TextEdit != null && TextEdit.Any())
			{
				if (TextEdit.ToList().Find(x =>
					x.Name != "Payment" && (x.Tag as SubjectSelectInfo).Id == value.Id) != null)
				{
					return;
				}
				height += TextEdit.Sum(x => x.Height) + (TextEdit.Count() - 1) * intval;
				groupControl1.Controls.AddRange(
				   CreateControls(value, new Point(labelControl1.Location.X, labelControl1.Location.Y + height + intval), TextEdit.ToList().Last().TabIndex, text)
				);
			}
			// The add button moves down one row, the form grows by 34 and is re-centred on the
			// primary screen.
			butAdd.Location = new Point(butAdd.Location.X, butAdd.Location.Y + Payment.Height + intval);
			groupControl1.Controls.OfType<PellelorTextEdit>().Last().Focus();
			base.Height += 34;
			Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2);
		}

		private void butOk_Click(object sender, EventArgs e)
		{
			if (_Amount > 0m)
			{
				List<DepositSubjectList> list = new List<DepositSubjectList>();
				// Only text exactly equal to "0.00" counts as empty, and the cash box is handled
				// separately below.
				var TextEdit = groupControl1.Controls.OfType<PellelorTextEdit>().Where(x => x.Name != "Payment" && x.Text != "0.00");
				if (TextEdit.Any())
				{
					TextEdit.ToList().ForEach(x =>
					{
						list.Add(new DepositSubjectList()
						{
							SubjectId = (x.Tag as SubjectSelectInfo).Id,
							Amount = Convert.ToDecimal(x.Text)
						});
					});
				}
				if (Payment.Text != "0.00")
				{
					// Cash is merged into an existing id 3 entry. For example, a row of 10.00 and
					// cash of 5.00 become one entry of 15.00.
					var cash = list.Find(x => x.SubjectId == 3);
					if (cash != null)
					{
						cash.Amount += Payment.Text.getValue<decimal>();
					}
					else
					{
						list.Add(new DepositSubjectList() { SubjectId = 3, Amount = Convert.ToDecimal(Payment.Text.Trim()) });
					}
				}
				if (_isDepositOrder)
				{
					if (list == null || !list.Any())
					{
						if (!ShowQuestionMessage("当前结算列表能为空!是否继续保存操作?"))
						{
							// Setting DialogResult to None keeps the dialog open.
							DialogResult = DialogResult.None;
							return;
						}
					}
					// For deposit orders the total must match exactly. With _Amount 100, a row of
					// 60 and cash of 40 pass.
					if (list.Sum(x => x.Amount) != _Amount)
					{
						ShowMessage("收款金额与科目总金额不一致，请更正后重试!", MessageBoxIcon.Asterisk);
						DialogResult = DialogResult.None;
						return;
					}
				}
				Value = list;
			}
			else
			{
				// With no positive amount, the entries also carry the subject name, and there is
				// no total check.
				List<RetailReturnSubjectListInfo> list = new List<RetailReturnSubjectListInfo>();
				var TextEdit = groupControl1.Controls.OfType<PellelorTextEdit>().Where(x => x.Name != "Payment" && x.Text != "0.00");
				if (TextEdit.Any())
				{
					TextEdit.ToList().ForEach(x =>
					{
						list.Add(new RetailReturnSubjectListInfo()
						{
							SubjectId = (x.Tag as SubjectSelectInfo).Id,
							Subject = (x.Tag as SubjectSelectInfo).Subject,
							Amount = Convert.ToDecimal(x.Text)
						});
					});
				}
				if (Payment.Text != "0.00")
				{
					var cash = list.Find(x => x.SubjectId == 3);
					if (cash != null)
					{
						cash.Amount += Payment.Text.getValue<decimal>();
					}
					else
					{
						list.Add(new RetailReturnSubjectListInfo() { SubjectId = 3, Subject = "现金", Amount = Convert.ToDecimal(Payment.Text.Trim()) });
					}
				}
				Value = list;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Payment's Name, set here, is what the other methods filter on, and butOk is wired to
		/// butOk_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.Payment = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
			this.butAdd = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// butCancel
			// 
			this.butCancel.Location = new System.Drawing.Point(452, 203);
			// 
			// butOk
			// 
			this.butOk.Location = new System.Drawing.Point(332, 203);
			this.butOk.Click += new System.EventHandler(this.butOk_Click);
			// 
			// groupControl1
			// 
			this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.Payment);
			this.groupControl1.Controls.Add(this.butAdd);
			this.groupControl1.Location = new System.Drawing.Point(11, 5);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(554, 180);
			this.groupControl1.TabIndex = 94;
			this.groupControl1.Text = "支付方式";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(24, 43);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(87, 18);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "现金支付(&D):";
			// 
			// Payment
			// 
			this.Payment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Payment.EditValue = "";
			this.Payment.Id = 0;
			this.Payment.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.Payment.Location = new System.Drawing.Point(145, 40);
			this.Payment.Name = "Payment";
			this.Payment.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
			this.Payment.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.Payment.Size = new System.Drawing.Size(390, 24);
			this.Payment.TabIndex = 1;
			this.Payment.Tag = "现金支付";
			this.Payment.Value = null;
			// 
			// butAdd
			// 
			this.butAdd.Image = global::Pellelor.Properties.Resources.add_4_;
			this.butAdd.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.butAdd.Location = new System.Drawing.Point(145, 80);
			this.butAdd.Name = "butAdd";
			this.butAdd.Size = new System.Drawing.Size(179, 31);
			this.butAdd.TabIndex = 94;
			this.butAdd.Text = "添加其他支付方式";
			this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
			// 
			// SelectPaymentMethod
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(577, 252);
			this.Controls.Add(this.groupControl1);
			this.Name = "SelectPaymentMethod";
			this.Text = "";
			this.Controls.SetChildIndex(this.butOk, 0);
			this.Controls.SetChildIndex(this.butCancel, 0);
			this.Controls.SetChildIndex(this.groupControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Payment.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
