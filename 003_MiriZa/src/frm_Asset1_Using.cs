/*
 * Records one asset requisition. The user fills in a request date, a department and a requester,
 * and picks assets through a search dialog into the grid; Save then turns it all into one
 * parameterized statement batch sent with a running-number request. SetDatas must be called before
 * the form is shown, because it sets the mode and fills the department list that Save later cuts
 * into id and name. The two cell-edit handlers share aData, nCol and nRow to restore a cleared
 * cell. The calendar handlers write into the masked date box that Save validates, and after the
 * form closes GetResult gives the number the server answered.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
	/// <summary>
	/// Requisition form for assets. Saving adds one mis.Asset1_Using row, and for each grid item a
	/// mis.Asset1_UsingSet line, two custody rows in mis.Asset1_Used and the new holder on mis.Asset1.
	/// </summary>
	public class frm_Asset1_Using : Form
	{
		/// <summary>
		/// Filled only by Save, after the server reports a positive count; the caller reads it
		/// through GetResult.
		/// </summary>
		private ArrayList aResult = new ArrayList();
		/// <summary>
		/// Each of these three lists holds at most one entry: the value, column and row of the cell
		/// being edited. CellBeginEdit sets them and CellEndEdit reads them.
		/// </summary>
		private ArrayList aData;
		private ArrayList nCol;
		private ArrayList nRow;
		/// <summary>
		/// An int field starts at 0, so if SetDatas is never called, saving is still allowed.
		/// </summary>
		private int SET;
		private Label label1;
		private Button btn_Add;
		private TextBox txt_Req_No;
		private Label label2;
		private Label label3;
		private TextBox txt_Actor_Name;
		private Label label4;
		private Label label5;
		private ComboBox cbb_Dep_Id;
		private DataGridView dataGridView1;
		private Button btn_Delete;
		private MaskedTextBox mtb_Req_Date;
		private ToolTip toolTip1;
		private Button btn_Req_Date;
		private MonthCalendar monthCalendar1;
		private ToolStrip toolStrip1;
		private ToolStripButton bt_Save;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton bt_Cancel;
		private Panel panel1;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column6;
		private DataGridViewTextBoxColumn Column7;
		private DataGridViewTextBoxColumn Column8;
		private DataGridViewTextBoxColumn Column9;
		private DataGridViewTextBoxColumn Column10;
		private IContainer components = null;

		public frm_Asset1_Using()
		{
			this.InitializeComponent();
			this.aData = new ArrayList();
			this.nCol = new ArrayList();
			this.nRow = new ArrayList();
		}

		/// <summary>
		/// SET 0 is the only mode that saves. Department items are "Dep_Id,Name" with 5-character ids.
		/// </summary>
		public void SetDatas(int set)
		{
			this.SET = set;
			// Items are appended, not replaced, so each call to SetDatas adds the whole list
			// again.
			DataSet ds = new DB_MIS1().DataSetSelect("select  Dep_Id,Dep_Name  from  mis.Department  order  by  Dep_Id");
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// A row ("10001", "Finance ") becomes "10001,Finance". Save relies on this
					// shape: Substring(0, 5) gives the id and Substring(6) gives the name after
					// the comma.
					this.cbb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString() + "," + ds.Tables[0].Rows[i][1].ToString().Trim());
				}
			}
		}

		/// <summary>
		/// Swaps between "dd/mm/yyyy" and "yyyy-mm-dd" for input of exactly 10 characters; else "".
		/// </summary>
		public string ChkDate(string cDate)
		{
			string chkDate = "";
			// Only the trimmed length is checked; the split below works on the untrimmed text.
			if (cDate.Trim().Length == 10)
			{
				string[] str = cDate.Split('-');
				if (str.Length == 3)
				{
					// Three '-' parts are read as yyyy-mm-dd and returned as dd/mm/yyyy.
					chkDate = str[2] + "/" + str[1] + "/" + str[0];
				}
				else
				{
					// Anything else is split on '/' and needs three parts. The masked box
					// ("00/00/0000") always takes this branch, so Save receives yyyy-mm-dd.
					str = cDate.Split('/');
					chkDate = str[2] + "-" + str[1] + "-" + str[0];
				}
			}
			return chkDate;
		}

		/// <summary>
		/// Holds the new Req_No only after a successful save. Otherwise it is empty.
		/// </summary>
		public ArrayList GetResult()
		{
			return this.aResult;
		}

		/// <summary>
		/// Adds the value as the next parameter of the statement and gives its placeholder (@01, @02, ...).
		/// </summary>
		private static string P(wr_GenSQLStatement stmt, object value)
		{
			stmt.AddParameter(value);
			// The number is the parameter count after adding, so placeholders follow call order:
			// the third P call on a statement gives "@03". A placeholder may be reused in any
			// later statement of the same batch.
			return "@" + stmt.aPara.Count.ToString("00");
		}

		/// <summary>
		/// Each picked asset is "id~name~regist_date~actor~dep_id~dep_name~subdep~location", put in
		/// grid columns 0-1 and 4-9. Sub-department and location start as "-". Assets already listed
		/// are skipped.
		/// </summary>
		private void btn_Add_Click(object sender, EventArgs e)
		{
			frm_Find_Asset_Using frmAdd = new frm_Find_Asset_Using();
			frmAdd.ShowDialog(this);
			ArrayList aAdd = frmAdd.getDatas();
			frmAdd.Dispose();
			// Only the id column is locked; sub-department and location stay editable in the grid.
			this.dataGridView1.Columns[0].ReadOnly = true;
			for (int i = 0; i < aAdd.Count; i++)
			{
				string[] str = aAdd[i].ToString().Split('~');
				bool chk = false;
				// The check also sees rows added earlier in this same loop, so an id picked twice
				// in one dialog is added once.
				for (int l = 0; l < this.dataGridView1.Rows.Count; l++)
				{
					if (str[0].Trim() == this.dataGridView1.Rows[l].Cells[0].Value.ToString().Trim())
					{
						chk = true;
					}
				}
				if (!chk)
				{
					this.dataGridView1.Rows.Add(str[0].Trim(), str[1].Trim(), "-", "-", str[2].Trim(), str[3].Trim(), str[4].Trim(), str[5].Trim(), str[6].Trim(), str[7].Trim());
				}
			}
		}

		private void btn_Delete_Click(object sender, EventArgs e)
		{
			// The grid uses FullRowSelect, so the first branch is the usual one. Either way only
			// one row is removed per click.
			if (this.dataGridView1.SelectedRows.Count > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.SelectedRows[0]);
			}
			else if (this.dataGridView1.SelectedCells.Count > 0)
			{
				this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[this.dataGridView1.SelectedCells[0].RowIndex]);
			}
		}

		private void btn_Req_Date_Click(object sender, EventArgs e)
		{
			if (this.monthCalendar1.Visible)
			{
				this.monthCalendar1.Hide();
			}
			else
			{
				// These coordinates are inside panel1, which contains the calendar, and place it
				// beside the date box.
				this.monthCalendar1.Location = new Point(595, 97);
				this.monthCalendar1.Show();
			}
		}

		private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			wr_Lib1.ThaiFunction.ThaiDate thaiDate = new wr_Lib1.ThaiFunction.ThaiDate();
			thaiDate.setDate(this.monthCalendar1.SelectionEnd.Date.Day, this.monthCalendar1.SelectionEnd.Date.Month, this.monthCalendar1.SelectionEnd.Date.Year);
			// The text is whatever getThaiDate returns for the chosen day; Save checks it with
			// CheckThaiDate.
			this.mtb_Req_Date.Text = thaiDate.getThaiDate();
			this.mtb_Req_Date.Focus();
			this.monthCalendar1.Hide();
		}

		private void frm_Asset1_Using_Load(object sender, EventArgs e)
		{
			// The designer leaves the calendar visible, so it is hidden on load and shown only
			// through btn_Req_Date.
			this.monthCalendar1.Hide();
		}

		/// <summary>
		/// Keeps the cell's value before editing so CellEndEdit can put it back if the cell is cleared.
		/// </summary>
		private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			this.aData.Clear();
			this.nCol.Clear();
			this.nRow.Clear();
			this.nCol.Add(e.ColumnIndex);
			this.nRow.Add(e.RowIndex);
			this.aData.Add(this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim());
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCell cell = this.dataGridView1.Rows[(int)this.nRow[0]].Cells[(int)this.nCol[0]];
			// A null value is replaced by the text kept at begin-edit; any other value is stored
			// trimmed.
			cell.Value = cell.Value == null ? this.aData[0].ToString() : cell.Value.ToString().Trim();
		}

		private void bt_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// All statements go in one batch with the running number (year + "U" + 4 digits from
		/// mis.AssetRunNo2.Req1_No); a rejected row writes nothing.
		/// </summary>
		private void Save()
		{
			// Checks run in order and stop at the first failure. Nothing is built or sent before
			// all three pass.
			if (!new wr_Lib1.ThaiFunction.ThaiDate().CheckThaiDate(this.mtb_Req_Date.Text))
			{
				MessageBox.Show(this, "คุณใส่วันที่ไม่ถูกต้องครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.cbb_Dep_Id.Text.Trim().Length < 5)
			{
				// With a DropDownList nothing can be typed, so text shorter than 5 characters
				// means no department was chosen.
				MessageBox.Show(this, "กรุณาเลือกหน่วยงานหลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (this.txt_Actor_Name.Text.Trim().Length == 0)
			{
				MessageBox.Show(this, "กรุณาใส่ชื่อผู้เบิกด้วยครับ", "การตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (MessageBox.Show(this, "คุณแน่ใจแล้วหรือที่จะบันทึกข้อมูลนี้", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.SET == 0)
			{
				DB_MIS1 objConn = new DB_MIS1();
				wr_GenSQLStatement sSql = new wr_GenSQLStatement();
				// substring(Byear,3,2) takes characters 3 and 4, so a four-digit year gives its
				// last two digits. Only the first row is read.
				DataSet dsRunOld = objConn.DataSetSelect("select substring(Byear,3,2) as Byear  from mis.AssetRunNo2");
				string cByear = dsRunOld.Tables[0].Rows[0][0].ToString() + "U";
				sSql.setRunning(cByear + "$0", "select  Byear,Req1_No  from mis.AssetRunNo2", "update  mis.AssetRunNo2   set  Req1_No = Req1_No+1", 1, 4, 1);
				// The header values are added once, and their placeholders are reused in every
				// statement below, so each row adds only its own values.
				string cReqDate = P(sSql, this.ChkDate(this.mtb_Req_Date.Text));
				string cDepId = P(sSql, this.cbb_Dep_Id.Text.Substring(0, 5));
				// Substring(6) skips the 5-character id and the comma.
				string cDepName = P(sSql, this.cbb_Dep_Id.Text.Substring(6).Trim());
				string cActor = P(sSql, this.txt_Actor_Name.Text.Trim());
				string cUser = P(sSql, LogonDatas.cUserId);
				string cBlank = P(sSql, " ");
				// Local time in 24-hour "HH:mm" form.
				string cTime = P(sSql, DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00"));
				sSql.AddField("Req_No", "'$0'");
				sSql.AddField("Req_Date", cReqDate);
				sSql.AddField("Dep_Id", cDepId);
				sSql.AddField("Dep_Name", cDepName);
				sSql.AddField("Actor_Name", cActor);
				sSql.AddField("Chk", cBlank);
				sSql.createInsert("mis.Asset1_Using");
				for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
				{
					DataGridViewCellCollection c = this.dataGridView1.Rows[i].Cells;
					// The request date must fall after the asset's registration date (hidden column 4).
					wr_Lib1.ThaiFunction.ThaiDate td = new wr_Lib1.ThaiFunction.ThaiDate();
					// Days <= 0 also rejects a request dated the same day as registration. Column
					// 4 goes straight to CovertSDate2Date, without the CovertTDate2SDate step
					// applied to the request date.
					if ((td.CovertSDate2Date(td.CovertTDate2SDate(this.mtb_Req_Date.Text)) - new wr_Lib1.ThaiFunction.ThaiDate().CovertSDate2Date(c[4].Value.ToString().Trim())).Days <= 0)
					{
						MessageBox.Show(this, "วันที่เบิกต้องมากกว่า วันที่ลงทะเบียนครุภัณฑ์ ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					string cId = P(sSql, c[0].Value.ToString().Trim());
					string cSubDep = P(sSql, c[2].Value.ToString().Trim());
					string cLocation = P(sSql, c[3].Value.ToString().Trim());
					sSql.AddField("Req_No", "'$0'");
					sSql.AddField("Asset_Id", cId);
					sSql.AddField("SubDep_Name", cSubDep);
					sSql.AddField("Location_Name", cLocation);
					sSql.AddField("Chk", cBlank);
					sSql.createInsert("mis.Asset1_UsingSet");
					// The first custody row keeps the holder before this requisition (hidden columns
					// 4-9) and ends on the request date; the second opens the new holder's record.
					sSql.AddField("Asset_Id", cId);
					// The previous holder's row is dated at registration with time 00:00, so it
					// spans registration up to this request.
					sSql.AddField("Post_date", P(sSql, c[4].Value.ToString().Trim()));
					sSql.AddField("Post_Time", P(sSql, "00:00"));
					sSql.AddField("Dep_Id", P(sSql, c[6].Value.ToString().Trim()));
					sSql.AddField("Dep_Name", P(sSql, c[7].Value.ToString().Trim()));
					sSql.AddField("SubDep_Name", P(sSql, c[8].Value.ToString().Trim()));
					sSql.AddField("Location_Name", P(sSql, c[9].Value.ToString().Trim()));
					sSql.AddField("Actor_Name", P(sSql, c[5].Value.ToString().Trim()));
					// Passed as a value, not through P, so it does not use a numbered placeholder.
					sSql.AddField("VD_Total", 0.0);
					sSql.AddField("End_Date", cReqDate);
					sSql.AddField("End_Time", cTime);
					sSql.AddField("User_Id", cUser);
					sSql.AddField("Chk", cBlank);
					sSql.createInsert("mis.Asset1_Used");
					sSql.AddField("Asset_Id", cId);
					sSql.AddField("Post_date", cReqDate);
					sSql.AddField("Post_Time", cTime);
					sSql.AddField("Dep_Id", cDepId);
					sSql.AddField("Dep_Name", cDepName);
					sSql.AddField("SubDep_Name", cSubDep);
					sSql.AddField("Location_Name", cLocation);
					sSql.AddField("Actor_Name", cActor);
					sSql.AddField("VD_Total", 0.0);
					// Blank end date and end time leave the new holder's record open.
					sSql.AddField("End_Date", cBlank);
					sSql.AddField("End_Time", cBlank);
					sSql.AddField("User_Id", cUser);
					sSql.AddField("Chk", cBlank);
					sSql.createInsert("mis.Asset1_Used");
					// Only placeholders are concatenated, so the values themselves still travel as
					// parameters.
					sSql.AddStatement("update  mis.Asset1  set  Dep_Id=" + cDepId + " ,Dep_Name =" + cDepName + " ,SubDep_Name =" + cSubDep + ", Location_Name =" + cLocation + ", Actor_Name =" + cActor + "  where  Asset_Id =" + cId);
				}
				// The reply is "count,Req_No"; a count of 0 or less is a failure.
				string[] rRun = objConn.SQLExecuteRun2(sSql.Serialization()).Split(',');
				// If the first part of the reply is not a number, int.Parse throws.
				if (int.Parse(rRun[0]) > 0)
				{
					this.txt_Req_No.Text = rRun[1].Trim();
					this.aResult.Add(rRun[1].Trim());
					MessageBox.Show(this, "บันทึกเรียบร้อยแล้วครับ", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					base.Close();
				}
				else
				{
					MessageBox.Show(this, "ไม่สามารถบันทึกข้อมูลได้", "การทำงาน", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

		private void bt_Save_Click(object sender, EventArgs e)
		{
			// With an empty grid the Save button does nothing and shows no message.
			if (this.dataGridView1.Rows.Count > 0)
			{
				this.Save();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Columns 5-10 (indices 4-9) are hidden and carry the asset's registration date and
		/// current holder for the custody rows. EditOnEnter starts editing, and so fires
		/// CellBeginEdit, as soon as a cell is entered.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.label1 = new Label();
			this.txt_Req_No = new TextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.txt_Actor_Name = new TextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.cbb_Dep_Id = new ComboBox();
			this.dataGridView1 = new DataGridView();
			this.mtb_Req_Date = new MaskedTextBox();
			this.toolTip1 = new ToolTip(this.components);
			this.btn_Req_Date = new Button();
			this.btn_Delete = new Button();
			this.btn_Add = new Button();
			this.monthCalendar1 = new MonthCalendar();
			this.toolStrip1 = new ToolStrip();
			this.bt_Save = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.bt_Cancel = new ToolStripButton();
			this.panel1 = new Panel();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column8 = new DataGridViewTextBoxColumn();
			this.Column9 = new DataGridViewTextBoxColumn();
			this.Column10 = new DataGridViewTextBoxColumn();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(644, 18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(79, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "เลขที่ใบเบิก";
			this.txt_Req_No.Location = new Point(725, 15);
			this.txt_Req_No.Name = "txt_Req_No";
			this.txt_Req_No.ReadOnly = true;
			this.txt_Req_No.Size = new Size(128, 37);
			this.txt_Req_No.TabIndex = 7;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(685, 67);
			this.label2.Name = "label2";
			this.label2.Size = new Size(38, 29);
			this.label2.TabIndex = 3;
			this.label2.Text = "วันที่";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("CordiaUPC", 27.75f, FontStyle.Bold, GraphicsUnit.Point, 222);
			this.label3.Location = new Point(326, 7);
			this.label3.Name = "label3";
			this.label3.Size = new Size(205, 46);
			this.label3.TabIndex = 5;
			this.label3.Text = "ใบเบิกครุภัณฑ์";
			this.txt_Actor_Name.Location = new Point(126, 64);
			this.txt_Actor_Name.Name = "txt_Actor_Name";
			this.txt_Actor_Name.Size = new Size(473, 37);
			this.txt_Actor_Name.TabIndex = 0;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(77, 67);
			this.label4.Name = "label4";
			this.label4.Size = new Size(43, 29);
			this.label4.TabIndex = 6;
			this.label4.Text = "ผู้เบิก";
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(25, 110);
			this.label5.Name = "label5";
			this.label5.Size = new Size(95, 29);
			this.label5.TabIndex = 8;
			this.label5.Text = "หน่วยงานหลัก";
			this.cbb_Dep_Id.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbb_Dep_Id.FormattingEnabled = true;
			this.cbb_Dep_Id.Location = new Point(126, 107);
			this.cbb_Dep_Id.Name = "cbb_Dep_Id";
			this.cbb_Dep_Id.Size = new Size(473, 37);
			this.cbb_Dep_Id.TabIndex = 2;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8,
				this.Column9,
				this.Column10
			});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
			this.dataGridView1.Location = new Point(0, 199);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(873, 445);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
			this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			this.mtb_Req_Date.Location = new Point(725, 64);
			this.mtb_Req_Date.Mask = "00/00/0000";
			this.mtb_Req_Date.Name = "mtb_Req_Date";
			this.mtb_Req_Date.Size = new Size(102, 37);
			this.mtb_Req_Date.TabIndex = 3;
			this.mtb_Req_Date.TextAlign = HorizontalAlignment.Center;
			this.mtb_Req_Date.ValidatingType = typeof(DateTime);
			this.btn_Req_Date.Image = Properties.Resources.calendar;
			this.btn_Req_Date.Location = new Point(826, 64);
			this.btn_Req_Date.Name = "btn_Req_Date";
			this.btn_Req_Date.Size = new Size(28, 37);
			this.btn_Req_Date.TabIndex = 4;
			this.toolTip1.SetToolTip(this.btn_Req_Date, "เลือกวันที่");
			this.btn_Req_Date.UseVisualStyleBackColor = true;
			this.btn_Req_Date.Click += new EventHandler(this.btn_Req_Date_Click);
			this.btn_Delete.Image = Properties.Resources.delete;
			this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new Point(736, 106);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new Size(115, 37);
			this.btn_Delete.TabIndex = 6;
			this.btn_Delete.Text = "ลบรายการ";
			this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Delete, "ลบรายการ");
			this.btn_Delete.UseVisualStyleBackColor = true;
			this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
			this.btn_Add.Image = Properties.Resources.add;
			this.btn_Add.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Add.Location = new Point(616, 106);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new Size(115, 37);
			this.btn_Add.TabIndex = 5;
			this.btn_Add.Text = "เพิ่มรายการ";
			this.btn_Add.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.btn_Add, "เพิ่มรายการ");
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
			this.monthCalendar1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.monthCalendar1.Location = new Point(600, 15);
			this.monthCalendar1.Name = "monthCalendar1";
			this.monthCalendar1.TabIndex = 194;
			this.monthCalendar1.DateSelected += new DateRangeEventHandler(this.monthCalendar1_DateSelected);
			this.toolStrip1.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.toolStrip1.ImageScalingSize = new Size(35, 35);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.bt_Save,
				this.toolStripSeparator1,
				this.bt_Cancel
			});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(873, 42);
			this.toolStrip1.TabIndex = 195;
			this.toolStrip1.Text = "toolStrip1";
			this.bt_Save.Image = Properties.Resources.save;
			this.bt_Save.ImageScaling = ToolStripItemImageScaling.None;
			this.bt_Save.ImageTransparentColor = Color.Magenta;
			this.bt_Save.Name = "bt_Save";
			this.bt_Save.Size = new Size(84, 39);
			this.bt_Save.Text = "บันทึก";
			this.bt_Save.ToolTipText = "บันทึกข้อมูล";
			this.bt_Save.Click += new EventHandler(this.bt_Save_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 39);
			this.bt_Cancel.Image = Properties.Resources.cancel;
			this.bt_Cancel.ImageScaling = ToolStripItemImageScaling.None;
			this.bt_Cancel.ImageTransparentColor = Color.Magenta;
			this.bt_Cancel.Name = "bt_Cancel";
			this.bt_Cancel.Size = new Size(95, 36);
			this.bt_Cancel.Text = "ปิด/ออก";
			this.bt_Cancel.ToolTipText = "ปิด/ออก";
			this.bt_Cancel.Click += new EventHandler(this.bt_Cancel_Click);
			this.panel1.BackgroundImage = Properties.Resources.hh3;
			this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel1.Controls.Add(this.monthCalendar1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btn_Add);
			this.panel1.Controls.Add(this.btn_Req_Date);
			this.panel1.Controls.Add(this.txt_Req_No);
			this.panel1.Controls.Add(this.mtb_Req_Date);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.txt_Actor_Name);
			this.panel1.Controls.Add(this.btn_Delete);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.cbb_Dep_Id);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(873, 157);
			this.panel1.TabIndex = 196;
			this.Column1.HeaderText = "หมายเลขครุภัณฑ์";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 145;
			this.Column2.HeaderText = "รายการครุภัณฑ์";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 180;
			this.Column3.HeaderText = "หน่วยงานย่อย";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 200;
			this.Column4.HeaderText = "สถานที่ติดตั้ง";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 200;
			this.Column5.HeaderText = "วันที่ลงทะเบียน";
			this.Column5.Name = "Column5";
			this.Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column5.Visible = false;
			this.Column6.HeaderText = "ผู้เบิกใช้";
			this.Column6.Name = "Column6";
			this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column6.Visible = false;
			this.Column7.HeaderText = "รหัสหน่วยงาน";
			this.Column7.Name = "Column7";
			this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column7.Visible = false;
			this.Column8.HeaderText = "ชื่อหน่วยงาน";
			this.Column8.Name = "Column8";
			this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column8.Visible = false;
			this.Column9.HeaderText = "หน่วยงานย่อย";
			this.Column9.Name = "Column9";
			this.Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column9.Visible = false;
			this.Column10.HeaderText = "สถานที่ติดตั้ง";
			this.Column10.Name = "Column10";
			this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Column10.Visible = false;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(873, 644);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.toolStrip1);
			this.DoubleBuffered = true;
			this.Font = new Font("CordiaUPC", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 222);
			this.Margin = new Padding(4, 7, 4, 7);
			base.Name = "frm_Asset1_Using";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "บันทึกการเบิกครุภัณฑ์";
			base.Load += new EventHandler(this.frm_Asset1_Using_Load);
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
