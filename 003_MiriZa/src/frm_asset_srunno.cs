/*
 * Edits one running-number counter for an asset class and type pair in the mis.AssetRunNo table.
 * The caller first calls SetDatas with the class id, year, type id and which counter to edit (1
 * for No1, 2 for No2). SetDatas stores these in fields and loads the current value into the text
 * box. The save button then reads that stored state and tries an UPDATE of the chosen column. When
 * no row is affected, it INSERTs a new row with the other counters set to 0. A list view with
 * Select and Delete buttons lies beyond the dialog's client width and is also hidden at load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace MiriZa
{
    public class frm_asset_srunno : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TextBox RunnNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label msg1;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private Button btn_Delete;
        /// <summary>
        /// Year text passed to SetDatas; it is written only into newly inserted rows and never
        /// appears in any WHERE clause.
        /// </summary>
        private string Byear = "";
        /// <summary>
        /// Chooses the counter column that is read and written: 1 means No1 and 2 means No2. Any
        /// other value leaves the box at 0 in SetDatas and makes the save button do nothing.
        /// </summary>
        private int set = 0;
        /// <summary>
        /// Asset type id from SetDatas; only its first 13 characters are used in queries.
        /// </summary>
        private string cASTypeID="";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_asset_srunno()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the dialog is shown, since the save handler depends on the fields set
        /// here. cId needs at least 5 characters and cASType at least 13, or Substring throws. The
        /// box starts at 0 and is overwritten only when the lookup returns a row. The filter is on
        /// class and type but not year, so the first matching row supplies the value.
        /// </summary>
        public void SetDatas(string cId, string cBYear,string cASType, int Set)
        {
            msg1.Text = cId;
            Byear = cBYear;
            set = Set;
            cASTypeID = cASType;
            RunnNo.Text ="0";
            DB_MIS1  db = new  DB_MIS1();
            DataSet ds = new DataSet();
            if (Set ==1 )
            {
                // Single quotes are doubled so that a quote inside an id stays within the SQL
                // string literal.
                ds = db.DataSetSelect("select  No1 from  mis.AssetRunNo where ASClass_Id='"+cId.Substring(0,5).Replace("'", "''")+"'  and  ASType_Id='"+cASType.Substring(0,13).Replace("'", "''")+"' ");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        RunnNo.Text = ds.Tables[0].Rows[0][0].ToString();
                    }
                }
            }
            if (Set == 2)
            {
                ds = db.DataSetSelect("select  No2 from  mis.AssetRunNo where ASClass_Id='" + cId.Substring(0, 5).Replace("'", "''") + "'   and  ASType_Id='" + cASType.Substring(0, 13).Replace("'", "''") + "' ");
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        RunnNo.Text = ds.Tables[0].Rows[0][0].ToString();
                    }
                }
            }
        }
        
        /// <summary>
        /// Hides the list view and its two buttons, so at run time the dialog offers only the
        /// counter box, save and cancel.
        /// </summary>
        private void frm_asset_srunno_Load(object sender, System.EventArgs e)
        {
            listView1.Visible = false;
            btn_Delete.Visible = false;
            btn_Select.Visible = false;
        }

       private void bt_ok_Click(object sender, EventArgs e)
       {
           
           // Text that does not parse sets n to -1. A negative number saves
           // nothing and keeps the dialog open.
           int n = 0;
           try
           {
               n = int.Parse(RunnNo.Text.Trim());

           }
           catch { n = -1; }
           if (n >= 0)
           {

               // The class id is read back from the label that SetDatas filled. It is trimmed
               // here, whereas SetDatas took the 5-character prefix of the untrimmed value.
               string cASClassID = msg1.Text.Trim();
               DB_MIS1 db = new DB_MIS1();
               if (set == 1)
               {
                   // An update that affects at least one row counts as saved. Zero affected rows
                   // is taken to mean the pair has no row yet, which leads to the insert below.
                   if (db.SQLExecute("update mis.AssetRunNo set No1=" + n.ToString().Trim() + " where ASClass_Id='" + cASClassID.Substring(0, 5).Replace("'", "''") + "'   and  ASType_Id='" + cASTypeID.Substring(0,13).Replace("'", "''")  + "' ") > 0)
                   {
                       MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้ว");
                       Close();
                   }
                   else
                   {
                       // Example: with set 1 and n 7, the new row gets No1=7 and No2, No3, No4 =
                       // 0. If the insert also affects no rows, a message is shown and the dialog
                       // stays open.
                       if (db.SQLExecute("insert  into  mis.AssetRunNo (BYear,ASClass_Id,ASType_Id,No1,No2,No3,No4) values('" + Byear.Replace("'", "''") + "','" + cASClassID.Substring(0, 5).Replace("'", "''") + "','" + cASTypeID.Substring(0, 13).Replace("'", "''") + "'," + n.ToString() + ",0,0,0 )") > 0)
                       {
                           MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้ว");
                           Close();
                       }
                       else
                       {
                           MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้!");
                       }
                   }
               }
               if (set == 2)
               {
                   if (db.SQLExecute("update mis.AssetRunNo set No2=" + n.ToString().Trim() + " where ASClass_Id='" + cASClassID.Substring(0, 5).Replace("'", "''") + "'  and  ASType_Id='" + cASTypeID.Substring(0, 13).Replace("'", "''") + "' ") > 0)
                   {
                       MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้ว");
                       Close();
                   }
                   else
                   {
                       // Mirror of the set 1 branch with the value in the No2 position: with n 7
                       // the row is inserted as No1=0, No2=7, No3=0, No4=0.
                       if (db.SQLExecute("insert  into  mis.AssetRunNo (BYear,ASClass_Id,ASType_Id,No1,No2,No3,No4) values('" + Byear.Replace("'", "''") + "','" + cASClassID.Substring(0, 5).Replace("'", "''") + "','" + cASTypeID.Substring(0, 13).Replace("'", "''") + "',0," + n.ToString() + ",0,0 )") > 0)
                       {
                           MessageBox.Show(this, "ทำการบันทึกเรียบร้อยแล้ว");
                           Close();
                       }
                       else
                       {
                           MessageBox.Show(this, "ไม่สามารถทำการบันทึกได้!");
                       }
                   }
               }
           }
       }

       private void bt_cancel_Click(object sender, EventArgs e)
       {
           Close();
       }

       /// <summary>
       /// Reloads every table row into the list as one item per row, with BYear as the item text
       /// and the other six columns as sub-items in header order. The message appears only when no
       /// table comes back; an empty table just leaves the list empty.
       /// </summary>
       private void btn_Select_Click(object sender, EventArgs e)
       {
           listView1.Items.Clear();
           ListViewItem lv ;
           DB_MIS1 db = new DB_MIS1();
           DataSet ds = db.DataSetSelect("select  *  from   mis.AssetRunNo");
           if (ds.Tables.Count > 0)
           {
               if (ds.Tables[0].Rows.Count > 0)
               {
                   for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                   {
                       lv = new ListViewItem(ds.Tables[0].Rows[i]["BYear"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["ASClass_Id"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["ASType_Id"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["No1"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["No2"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["No3"].ToString());
                       lv.SubItems.Add(ds.Tables[0].Rows[i]["No4"].ToString());
                       listView1.Items.Add(lv);
                   }
               }
           }
           else
               MessageBox.Show("ไม่มีข้อมูล");
       }

       private void btn_Delete_Click(object sender, EventArgs e)
       {
            DB_MIS1 db = new DB_MIS1();
            if (db.SQLExecute("delete  from  mis.AssetRunNo  Where BYear='2569'  and ASClass_Id='04.00'") > 0 )
            {
                MessageBox.Show("ลบแล้ว");
            }
       }

       /// <summary>
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && components != null)
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       #region Windows Form Designer generated code
       /// <summary>
       /// Required method for Designer support - do not modify
       /// the contents of this method with the code editor.
       /// </summary>
       private void InitializeComponent()
       {
           this.RunnNo = new System.Windows.Forms.TextBox();
           this.label1 = new System.Windows.Forms.Label();
           this.msg1 = new System.Windows.Forms.Label();
           this.bt_ok = new System.Windows.Forms.Button();
           this.bt_cancel = new System.Windows.Forms.Button();
           this.btn_Select = new System.Windows.Forms.Button();
           this.listView1 = new System.Windows.Forms.ListView();
           this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
           this.btn_Delete = new System.Windows.Forms.Button();
           this.SuspendLayout();
           // 
           // RunnNo
           // 
           this.RunnNo.Location = new System.Drawing.Point(159, 55);
           this.RunnNo.Name = "RunnNo";
           this.RunnNo.Size = new System.Drawing.Size(100, 37);
           this.RunnNo.TabIndex = 0;
           this.RunnNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(87, 58);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(68, 29);
           this.label1.TabIndex = 1;
           this.label1.Text = "เลขลำดับ";
           // 
           // msg1
           // 
           this.msg1.AutoSize = true;
           this.msg1.ForeColor = System.Drawing.Color.Blue;
           this.msg1.Location = new System.Drawing.Point(12, 9);
           this.msg1.Name = "msg1";
           this.msg1.Size = new System.Drawing.Size(106, 29);
           this.msg1.TabIndex = 2;
           this.msg1.Text = "ประเภทครุภัณฑ์";
           // 
           // bt_ok
           // 
           this.bt_ok.BackColor = System.Drawing.SystemColors.Control;
           this.bt_ok.Location = new System.Drawing.Point(60, 136);
           this.bt_ok.Name = "bt_ok";
           this.bt_ok.Size = new System.Drawing.Size(75, 36);
           this.bt_ok.TabIndex = 1;
           this.bt_ok.Text = "บันทึก";
           this.bt_ok.UseVisualStyleBackColor = false;
           this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
           // 
           // bt_cancel
           // 
           this.bt_cancel.BackColor = System.Drawing.SystemColors.Control;
           this.bt_cancel.Location = new System.Drawing.Point(219, 136);
           this.bt_cancel.Name = "bt_cancel";
           this.bt_cancel.Size = new System.Drawing.Size(75, 36);
           this.bt_cancel.TabIndex = 2;
           this.bt_cancel.Text = "ยกเลิก";
           this.bt_cancel.UseVisualStyleBackColor = false;
           this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
           // 
           // btn_Select
           // 
           this.btn_Select.Location = new System.Drawing.Point(633, 324);
           this.btn_Select.Name = "btn_Select";
           this.btn_Select.Size = new System.Drawing.Size(102, 70);
           this.btn_Select.TabIndex = 3;
           this.btn_Select.Text = "Select";
           this.btn_Select.UseVisualStyleBackColor = true;
           this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
           // 
           // listView1
           // 
           this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
           this.listView1.FullRowSelect = true;
           this.listView1.GridLines = true;
           this.listView1.Location = new System.Drawing.Point(356, 12);
           this.listView1.Name = "listView1";
           this.listView1.Size = new System.Drawing.Size(606, 281);
           this.listView1.TabIndex = 4;
           this.listView1.UseCompatibleStateImageBehavior = false;
           this.listView1.View = System.Windows.Forms.View.Details;
           // 
           // columnHeader1
           // 
           this.columnHeader1.Text = "BYear";
           this.columnHeader1.Width = 94;
           // 
           // columnHeader2
           // 
           this.columnHeader2.Text = "ASClass_Id";
           this.columnHeader2.Width = 108;
           // 
           // columnHeader3
           // 
           this.columnHeader3.Text = "ASType_Id";
           this.columnHeader3.Width = 96;
           // 
           // columnHeader4
           // 
           this.columnHeader4.Text = "No1";
           // 
           // columnHeader5
           // 
           this.columnHeader5.Text = "No2";
           // 
           // columnHeader6
           // 
           this.columnHeader6.Text = "No3";
           // 
           // columnHeader7
           // 
           this.columnHeader7.Text = "No4";
           // 
           // btn_Delete
           // 
           this.btn_Delete.Location = new System.Drawing.Point(765, 324);
           this.btn_Delete.Name = "btn_Delete";
           this.btn_Delete.Size = new System.Drawing.Size(102, 70);
           this.btn_Delete.TabIndex = 5;
           this.btn_Delete.Text = "Delete";
           this.btn_Delete.UseVisualStyleBackColor = true;
           this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
           // 
           // frm_asset_srunno
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
           this.ClientSize = new System.Drawing.Size(356, 190);
           this.Controls.Add(this.btn_Delete);
           this.Controls.Add(this.listView1);
           this.Controls.Add(this.btn_Select);
           this.Controls.Add(this.bt_cancel);
           this.Controls.Add(this.bt_ok);
           this.Controls.Add(this.msg1);
           this.Controls.Add(this.label1);
           this.Controls.Add(this.RunnNo);
           this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
           this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
           this.MaximizeBox = false;
           this.MinimizeBox = false;
           this.Name = "frm_asset_srunno";
           this.Text = "การกำหนดเลขสำดับ";
           this.Load += new System.EventHandler(this.frm_asset_srunno_Load);
           this.ResumeLayout(false);
           this.PerformLayout();

       }
       #endregion

   }
}
