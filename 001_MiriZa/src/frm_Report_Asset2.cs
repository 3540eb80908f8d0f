/*
 * Lets the user pick departments, budget types, asset types and an optional year, then writes the
 * matching assets into a copy of an Excel template. The Load handler fills the three checked lists
 * with "id,name" entries from the mis tables. Print2 reads the id before the first comma of each
 * checked entry, builds a WHERE clause, runs the query through DB_MIS1 and writes one sheet row
 * per asset, with running-total rows at page breaks. getBJ maps each row's budget id back to its
 * full budget list entry, so every entry must keep the "id,name" form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Naga_OfficeLib1;
using Naga_OfficeLib1.msOffice;
using wr_Lib1.ThaiFunction;

namespace MiriZa
{
    /// <summary>
    /// Summary description for frm_Report_Asset2.
    /// </summary>
    public class frm_Report_Asset2 : System.Windows.Forms.Form
    {
        private ArrayList aData1;
        private ArrayList aData2;
        private ArrayList aData3;
        /// <summary>
        /// Collects the checked asset type names for the sheet title; each name except the last
        /// gets a trailing comma. Print2 clears all four lists at its start, so a second report
        /// does not inherit the names from the first.
        /// </summary>
        private ArrayList aData4;  
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox clb_AssetType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_Budget_All;
        private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_Dep_All;
        private System.Windows.Forms.CheckedListBox clb_Dep_Id;
        private System.Windows.Forms.Button btn_report;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Year; 
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The lists are created after InitializeComponent and must exist before Print2, which
        /// clears them on every run.
        /// </summary>
        public frm_Report_Asset2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
               aData1 = new ArrayList();
               aData2= new ArrayList();
               aData3= new ArrayList();
                aData4= new ArrayList();
        }
        
        /// <summary>
        /// Runs on the form's Load event, which InitializeComponent wires up. Each list entry joins
        /// column 0 (id) and column 1 (name) of a row with a comma, which is the format Print2 and
        /// getBJ later split.
        /// </summary>
        private void Frm_Asset2_Load(object sender, EventArgs e)
        {
            string cSql = "";
					
            con_db objCon = new con_db();
      DataSet ds = new DataSet(); 
      // SELECT * relies on column order: the id must be the first column and the name the second.
      cSql = "SELECT * FROM mis.Department  order by Dep_Id";   
      ds=objCon.DataSetSelect(cSql);
      int i;            
      // An empty table only shows a message. Loading then goes on to the next list, so the form
      // still opens.
      if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
      {
       for(i=0;i<ds.Tables[0].Rows.Count;i++)
       {
           this.clb_Dep_Id.Items.Add(ds.Tables[0].Rows[i][0].ToString()+","+ds.Tables[0].Rows[i][1].ToString());      
       }
      }
      else
      {
           MessageBox.Show("ไม่มีข้อมูล");
      }
      
      DataSet ds1=new DataSet(); 
      cSql = "SELECT * FROM mis.BudgetType  order by BudgetType_Id";   
      ds1=objCon.DataSetSelect(cSql);
      if(ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
      {
       for(i=0;i<ds1.Tables[0].Rows.Count;i++)
       {
           this.clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[i][0].ToString()+","+ds1.Tables[0].Rows[i][1].ToString());      
       }
      }
      else
      {
           MessageBox.Show("ไม่มีข้อมูล");
      }   
             // These two fixed entries are added whether or not the budget query returned rows.
             // Their ids are the text before the comma, and they are matched against a.Budget_Id
             // like the database ids.
             this.clb_Budget_Type_Id.Items.Add("บ,เงินบริจาค");
             this.clb_Budget_Type_Id.Items.Add("อ,อื่นๆ");
			DataSet ds2=new DataSet(); 
			cSql = "SELECT * FROM mis.AssetType  order by ASType_Id";   
			ds2=objCon.DataSetSelect(cSql);
			if(ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
			{
				for(i=0;i<ds2.Tables[0].Rows.Count;i++)
				{
				// Only asset type entries are trimmed, so the ids taken from them carry no padding
				// into the SQL filter.
				this.clb_AssetType.Items.Add(ds2.Tables[0].Rows[i][0].ToString().Trim()+","+ds2.Tables[0].Rows[i][1].ToString().Trim());      
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}   
        }
        
        /// <summary>
        /// Validates the inputs and builds the filter, then runs the query and fills the workbook.
        /// Any failed check shows a message and ends without touching Excel.
        /// </summary>
        private void Print2()
        {
            // Holds every budget entry, checked or not, so getBJ can label rows of any budget
            // type, including when the all-budgets box is ticked.
            string[] aBJ = new string[clb_Budget_Type_Id.Items.Count]; /// รายการงบประมาณ
            for(int i=0;i<clb_Budget_Type_Id.Items.Count;i++)
            {
                aBJ[i]=clb_Budget_Type_Id.Items[i].ToString().Trim();
            }
       		aData1.Clear();
            aData2.Clear();
		    aData3.Clear();
            aData4.Clear();
          string  cSql = "";
            string cBJ="";
            string cASsType="";
            string cTitle="";
            // reg is the next sheet row to write and starts at 3, because row 1 takes the title.
            // pg_num counts the lines written on the current page, both data and carry rows.
            int reg=3;
            int pg_num=0;
            double sum=0;
            DataSet ds;
            DB_MIS1 dbn = new DB_MIS1();
        
            string cDep="";
            string cBudget="";
            string cSubdep="";
            // Rejects only lengths 2 and 3. An empty year means no year filter, and the box's
            // MaxLength of 4 caps the upper end. For example, "25" is rejected, while "" and
            // "2566" pass.
            if(txt_Year.Text.Trim().Length>1 && txt_Year.Text.Trim().Length <4)
            {
                MessageBox.Show(this, "กรุณาใส่ ปี พ.ศ. ให้ครบ 4 หลักก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
            // Either the all-departments box or at least one checked department is required. With
            // the box ticked, cDep stays empty and no department condition is added.
            if(this.chk_Dep_All.Checked || this.clb_Dep_Id.CheckedItems.Count>0)
            {
                if(!this.chk_Dep_All.Checked)
                {
                    if(this.clb_Dep_Id.CheckedItems.Count>0)
                    {
                        for(int i=0;i<this.clb_Dep_Id.CheckedItems.Count;i++)
                        {
                            // Joins the quoted ids, adding a comma after all but the last. For
                            // example, checked "01,A" and "02,B" give '01','02'. An entry without
                            // a comma makes IndexOf return -1, and Substring then throws.
                            if(i!=this.clb_Dep_Id.CheckedItems.Count-1)
                            {
                                cDep+="'"+this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0,this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(','))+"',";
                            }
                            if(i==this.clb_Dep_Id.CheckedItems.Count-1)
                            {
                                cDep+="'"+this.clb_Dep_Id.CheckedItems[i].ToString().Substring(0,this.clb_Dep_Id.CheckedItems[i].ToString().IndexOf(','))+"'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกหน่วยงานก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Budget selection follows the same rule as departments. Ticking all budget types
            // leaves cBudget empty and drops the budget condition.
            if(this.chk_Budget_All.Checked || this.clb_Budget_Type_Id.CheckedItems.Count>0)
            {
                if(!this.chk_Budget_All.Checked)
                {
                    if(this.clb_Budget_Type_Id.CheckedItems.Count>0)
                    {
                        for(int i=0;i<this.clb_Budget_Type_Id.CheckedItems.Count;i++)
                        {
                            if(i!=this.clb_Budget_Type_Id.CheckedItems.Count-1)
                            {
                                cBudget+="'"+this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0,this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(','))+"',";
                            }
                            if(i==this.clb_Budget_Type_Id.CheckedItems.Count-1)
                            {
                                cBudget+="'"+this.clb_Budget_Type_Id.CheckedItems[i].ToString().Substring(0,this.clb_Budget_Type_Id.CheckedItems[i].ToString().IndexOf(','))+"'";
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "กรุณาเลือกงบประมาณก่อนครับ", "แจ้งเตือน", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;    
            }
     
            
            // The asset type filter is optional. With nothing checked there is no type condition
            // and no message.
            if(this.clb_AssetType.CheckedItems.Count>0)
            {
                for(int i=0;i<this.clb_AssetType.CheckedItems.Count;i++)
                {
                    if(i!=this.clb_AssetType.CheckedItems.Count-1)
                    {
                        cASsType+="'"+this.clb_AssetType.CheckedItems[i].ToString().Substring(0,this.clb_AssetType.CheckedItems[i].ToString().IndexOf(','))+"',";
                    }
                    if(i==this.clb_AssetType.CheckedItems.Count-1)
                    {
                        cASsType+="'"+this.clb_AssetType.CheckedItems[i].ToString().Substring(0,this.clb_AssetType.CheckedItems[i].ToString().IndexOf(','))+"'";
                    }
                }
            }
            // Every query requires Outof_Date to equal a single space. Each filter below is then
            // appended with "and".
            cSubdep = "  a.Outof_Date=' ' ";
               if(cDep.Trim().Length>0)
               {
                 cSubdep+="  and a.dep_id  in ("+cDep+") ";
               }
                else
                {
                         cSubdep = "  a.Outof_Date=' ' ";
                     
                }
                if(cBudget.Trim().Length>0)
                {
                    if(cSubdep.Trim().Length>0)
                    {
                       cSubdep+=" and a.Budget_Id in ("+cBudget+") ";        
                    }
                    else
                    {
                        cSubdep+="  a.Budget_Id in ("+cBudget+") ";    
                    }
                }
                if(cASsType.Trim().Length>0)
                {
                    if(cSubdep.Trim().Length>0)
                    {
                       cSubdep+=" and a.ASType_Id in ("+cASsType+") ";        
                    }
                    else
                    {
                        cSubdep+="  a.ASType_Id in ("+cASsType+") ";
                    }
                }
                // Regist_Year is compared as a string, and single quotes are doubled inside the
                // literal.
                if(txt_Year.Text.Trim().Length>0)
                {
                    if(cSubdep.Trim().Length>0)
                    {
                       cSubdep+=" and a.Regist_Year='"+txt_Year.Text.Trim().Replace("'","''")+"' ";        
                    }
                    else
                    {
                        cSubdep+="  a.Regist_Year='"+txt_Year.Text.Trim().Replace("'","''")+"' ";
                    }
                }
                if(cSubdep.Trim().Length>0)
               {
                 cSubdep=" where "+cSubdep; 
               }
                // Asset_Id2 is the sort key cut from Asset_Id with 1-based SQL substring. When the
                // id starts with two characters and a '/', the key is the 12 characters from
                // position 13 (25-13). Otherwise it is the 15 characters from position 10 (25-10).
                // The department name falls back to a fixed text when the left join finds no
                // department.
                cSql="select x.*,y.ASType_Name from"+
"(SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Detail,a.Asset_Price,a.Asset_Num,isnull(b.Dep_name,'สถาบันตัวอย่าง') AS Dep_name, a.Budget_Id,a.ASType_Id,"+
"case  when (substring(a.Asset_Id,1,3) like '__/' ) then substring(a.Asset_Id,13,25-13) "+
"else  substring(a.Asset_Id,10,25-10) "+
 "end  AS Asset_Id2 FROM mis.Asset1 a LEFT JOIN mis.Department b on a.dep_id=b.dep_id "+cSubdep+" ) x "+
"left join mis.AssetType y on x.ASType_Id=y.ASType_Id  order by x.ASType_Id,x.Asset_Id2";   
                    // The button stays disabled while the report is built and is enabled again at
                    // the end or when the template copy fails.
                    this.btn_report.Enabled=false;
                        ds=dbn.DataSetSelect(cSql);
                        if(ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                        {                            
                          // The title lists the checked asset type names. For example, types "X"
                          // and "Y" give "X,Y". With no type checked, a fixed text is used
                          // instead.
                          if(this.clb_AssetType.CheckedItems.Count>0)
                          {
                              for(int i=0;i<this.clb_AssetType.CheckedItems.Count;i++)
                              {
                                  string[] aBJx=this.clb_AssetType.CheckedItems[i].ToString().Split(',');
                                  if(i!=this.clb_AssetType.CheckedItems.Count-1)
                                  {
                                      aData4.Add(aBJx[1].Trim()+",");
                                  }
                                  if(i==this.clb_AssetType.CheckedItems.Count-1)
                                  {
                                      aData4.Add(aBJx[1].Trim());
                                  }
                              }
                          }
                            if(aData4.Count>0)
                            {
                                for(int l=0;l<aData4.Count;l++)
                                {
                                    cTitle+=aData4[l].ToString();
                                }
                            }
                           else
                            {
                                cTitle="สถาบันตัวอย่าง";
                            }  
                                // l1 counts written data rows. Comparing it with the row count
                                // tells whether the current row is the last one.
                                int l1=0;
                                if(ds.Tables[0].Rows.Count>0)
                                {
                                    // Overwrites the working copy p_report3_p.xlsx from the
                                    // p_report3.xlsx template. The output is always written to the
                                    // copy, and a failed copy ends the run with a message.
                                    if(new Naga_File().CopyFile(new ProjectPublicDatas().getPathReport()+"p_report3.xlsx",new ProjectPublicDatas().getPathReport()+"p_report3_p.xlsx",true,true)==true)
                                    {
                                    }
                                    else
                                    {
                                        MessageBox.Show("สำเนาแฟ้มไม่ได้");
                                        btn_report.Enabled=true;
                                        return;
                                    }
                                         frm_progress1 progress1 = new frm_progress1();
                                         progress1.Show();
                                    msExcel gf_my = new msExcel();     
                                    File.Copy(new ProjectPublicDatas().getPathReport()+"p_report3.xlsx",new ProjectPublicDatas().getPathReport()+"p_report3_p.xlsx",true);      
                                    gf_my.Open(new ProjectPublicDatas().getPathReport()+"p_report3_p.xlsx","Sheet1",false);
                                    // Cell A1 gets the report heading, a line break and the title.
                                    gf_my.Cells(1,1,"ทรัพย์สินแยกตามประเภทครุภัณฑ์\n"+cTitle);
                                    for( int i=0;i<ds.Tables[0].Rows.Count;i++)
                                    {
                                        // Converts the row index to a percentage. For example,
                                        // with 200 rows, row 50 gives 50 * 0.5 = 25.
                                        progress1.SetValue((int)(i*(100d/ds.Tables[0].Rows.Count)));
                                        string cSubDep=ds.Tables[0].Rows[i]["Dep_Name"].ToString().Trim();
                                        // A blank department name is replaced by the same fixed
                                        // text used as the SQL fallback.
                                        if(cSubDep.Trim()=="" | ds.Tables[0].Rows[i]["Dep_Name"].ToString()==null)
                                        {
                                            cSubDep="สถาบันตัวอย่าง";
                                        }
                                        // double.Parse uses the current culture. A null price is
                                        // skipped and adds nothing to the sum.
                                        if(ds.Tables[0].Rows[i]["Asset_Price"]!=DBNull.Value)
                                            sum+=double.Parse(ds.Tables[0].Rows[i]["Asset_Price"].ToString());
                                        // id is the 1-based row number shown in column A.
                                        int id=i+1;
                                        // Writes columns A to I: row number, asset id with a
                                        // leading apostrophe so Excel keeps it as text, type name,
                                        // "name (detail)", price, count, registration date
                                        // converted by ThaiDate, department, and the budget entry
                                        // found by getBJ.
                                        gf_my.CellsArray("A"+reg.ToString()+":I"+reg.ToString(),new object[]{id.ToString(),"'"+ds.Tables[0].Rows[i]["Asset_Id"].ToString().Trim(),ds.Tables[0].Rows[i]["ASType_Name"].ToString().Trim(), ds.Tables[0].Rows[i]["Asset_Name"].ToString().Trim()+" ("+ds.Tables[0].Rows[i]["Asset_Detail"].ToString().Trim()+")", ds.Tables[0].Rows[i]["Asset_Price"].ToString().Trim(), ds.Tables[0].Rows[i]["Asset_Num"].ToString().Trim(), new ThaiDate().CovertSDate2TDate(ds.Tables[0].Rows[i]["Regist_Date"].ToString()), cSubDep,getBJ(ds.Tables[0].Rows[i]["Budget_Id"].ToString().Trim(),aBJ)});
                                        reg++;
                                        id++;
                                        l1++;
                                        pg_num++;
                                        // After 26 lines on a page, a carried-forward row with the
                                        // running sum is written, which brings pg_num to 27. The
                                        // next check then writes a brought-forward row and
                                        // restarts the count at 1 for that row. So the first page
                                        // holds 26 data rows and later pages hold 25. Both rows
                                        // are skipped after the last data row.
                                        if(pg_num==26 && l1!=ds.Tables[0].Rows.Count)
                                        {
                                            gf_my.CellsArray("A"+reg.ToString()+":I"+reg.ToString(),new object[]{"","", "", "ยอดยกไป ", sum.ToString().Trim(), "", "", "", ""});
                                            reg++;
                                            pg_num++;
                                        }
                                        if(pg_num==27 && l1!=ds.Tables[0].Rows.Count)
                                        {
                                            gf_my.CellsArray("A"+reg.ToString()+":I"+reg.ToString(),new object[]{" ", " ", " ", "ยอดยกมา ", sum.ToString().Trim()," "," "," "," "});
                                            reg++;
                                            pg_num=0;
                                            pg_num++;
                                        }
                                    }
                                    // The grand total row goes directly below the last written
                                    // line.
                                    if(l1==ds.Tables[0].Rows.Count)
                                    {
                                         gf_my.CellsArray("A"+reg.ToString()+":I"+reg.ToString(),new object[]{" ", " ", " ", "ยอดรวม ", sum.ToString().Trim(), " ", " ", " ", " "}); 
                                    }
                        // The workbook is shown to the user rather than saved. The progress window
                        // is then closed and disposed.
                        gf_my.SetVisible(true);
                         progress1.SetValue(100);
                         progress1.Close();
                         progress1.Dispose();
                                }
                        }
                        else
                        {
                            // Reached when the filters match no asset. The button is re-enabled
                            // just below.
                            MessageBox.Show("ไม่มีข้อมูลครับ");
                        }
            btn_report.Enabled=true;
          }   
        }

        /// <summary>
        /// The Click event, wired in InitializeComponent, runs the whole report.
        /// </summary>
        private void btn_report_Click(object sender, EventArgs e)
        {
            Print2();    
        }
        /// <summary>
        /// Matches the id before the first comma of each budget entry against the full budget id.
        /// </summary>
        private string getBJ(string cId,string[] aBJx)
        {
            // A single space is returned when no entry matches, so the budget cell looks blank.
            // For example, cId "บ" matches "บ,เงินบริจาค", and the full entry is returned.
            string cRtn=" ";
            for(int i=0;i<aBJx.Length;i++)
            {
            // The loop stops at the first match.
            if(aBJx[i].Split(',')[0].Trim()==cId)
            {
                cRtn=aBJx[i];
                break;
            }
            }
            return cRtn;
        }

        /// <summary>
        /// Accepts digits and control keys such as Backspace. char.IsNumber also accepts numeric
        /// characters from other scripts, such as Thai digits.
        /// </summary>
        private void txt_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
                if ( !char.IsNumber (e.KeyChar) && !char.IsControl(e.KeyChar))
                {
	                e.Handled = true;
	            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout. panel1 docks at the bottom, panel2 on the right and panel3 at the
        /// top, and groupBox2 fills the remaining space. This method also wires the Load, Click and
        /// KeyPress handlers that the rest of the form depends on.
        /// </summary>
        private void InitializeComponent()
        {
                this.groupBox3 = new System.Windows.Forms.GroupBox();
                this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
                this.groupBox2 = new System.Windows.Forms.GroupBox();
                this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
                this.panel5 = new System.Windows.Forms.Panel();
                this.chk_Budget_All = new System.Windows.Forms.CheckBox();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
                this.panel4 = new System.Windows.Forms.Panel();
                this.chk_Dep_All = new System.Windows.Forms.CheckBox();
                this.btn_report = new System.Windows.Forms.Button();
                this.label1 = new System.Windows.Forms.Label();
                this.txt_Year = new System.Windows.Forms.TextBox();
                this.panel1 = new System.Windows.Forms.Panel();
                this.panel2 = new System.Windows.Forms.Panel();
                this.panel3 = new System.Windows.Forms.Panel();
                this.groupBox3.SuspendLayout();
                this.groupBox2.SuspendLayout();
                this.panel5.SuspendLayout();
                this.groupBox1.SuspendLayout();
                this.panel4.SuspendLayout();
                this.panel1.SuspendLayout();
                this.panel2.SuspendLayout();
                this.panel3.SuspendLayout();
                this.SuspendLayout();
                // 
                // groupBox3
                // 
                this.groupBox3.Controls.Add(this.clb_AssetType);
                this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupBox3.Location = new System.Drawing.Point(0, 0);
                this.groupBox3.Name = "groupBox3";
                this.groupBox3.Size = new System.Drawing.Size(471, 451);
                this.groupBox3.TabIndex = 209;
                this.groupBox3.TabStop = false;
                this.groupBox3.Text = "เลือกตามชนิดครุภัณฑ์";
                // 
                // clb_AssetType
                // 
                this.clb_AssetType.CheckOnClick = true;
                this.clb_AssetType.Dock = System.Windows.Forms.DockStyle.Fill;
                this.clb_AssetType.FormattingEnabled = true;
                this.clb_AssetType.Location = new System.Drawing.Point(3, 33);
                this.clb_AssetType.Name = "clb_AssetType";
                this.clb_AssetType.Size = new System.Drawing.Size(465, 388);
                this.clb_AssetType.TabIndex = 0;
                // 
                // groupBox2
                // 
                this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
                this.groupBox2.Controls.Add(this.panel5);
                this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupBox2.Location = new System.Drawing.Point(0, 227);
                this.groupBox2.Name = "groupBox2";
                this.groupBox2.Size = new System.Drawing.Size(478, 224);
                this.groupBox2.TabIndex = 208;
                this.groupBox2.TabStop = false;
                this.groupBox2.Text = "เลือกงบประมาณ";
                // 
                // clb_Budget_Type_Id
                // 
                this.clb_Budget_Type_Id.CheckOnClick = true;
                this.clb_Budget_Type_Id.Dock = System.Windows.Forms.DockStyle.Fill;
                this.clb_Budget_Type_Id.FormattingEnabled = true;
                this.clb_Budget_Type_Id.Location = new System.Drawing.Point(3, 33);
                this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
                this.clb_Budget_Type_Id.Size = new System.Drawing.Size(472, 132);
                this.clb_Budget_Type_Id.TabIndex = 198;
                // 
                // panel5
                // 
                this.panel5.Controls.Add(this.chk_Budget_All);
                this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel5.Location = new System.Drawing.Point(3, 181);
                this.panel5.Name = "panel5";
                this.panel5.Size = new System.Drawing.Size(472, 40);
                this.panel5.TabIndex = 199;
                // 
                // chk_Budget_All
                // 
                this.chk_Budget_All.AutoSize = true;
                this.chk_Budget_All.Location = new System.Drawing.Point(3, 5);
                this.chk_Budget_All.Name = "chk_Budget_All";
                this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
                this.chk_Budget_All.TabIndex = 202;
                this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
                this.chk_Budget_All.UseVisualStyleBackColor = true;
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.clb_Dep_Id);
                this.groupBox1.Controls.Add(this.panel4);
                this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.groupBox1.Location = new System.Drawing.Point(0, 0);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(478, 227);
                this.groupBox1.TabIndex = 207;
                this.groupBox1.TabStop = false;
                this.groupBox1.Text = "เลือกหน่วยงาน";
                // 
                // clb_Dep_Id
                // 
                this.clb_Dep_Id.CheckOnClick = true;
                this.clb_Dep_Id.Dock = System.Windows.Forms.DockStyle.Fill;
                this.clb_Dep_Id.FormattingEnabled = true;
                this.clb_Dep_Id.Location = new System.Drawing.Point(3, 33);
                this.clb_Dep_Id.Name = "clb_Dep_Id";
                this.clb_Dep_Id.Size = new System.Drawing.Size(472, 132);
                this.clb_Dep_Id.TabIndex = 198;
                // 
                // panel4
                // 
                this.panel4.Controls.Add(this.chk_Dep_All);
                this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel4.Location = new System.Drawing.Point(3, 181);
                this.panel4.Name = "panel4";
                this.panel4.Size = new System.Drawing.Size(472, 43);
                this.panel4.TabIndex = 199;
                // 
                // chk_Dep_All
                // 
                this.chk_Dep_All.AutoSize = true;
                this.chk_Dep_All.Location = new System.Drawing.Point(3, 5);
                this.chk_Dep_All.Name = "chk_Dep_All";
                this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
                this.chk_Dep_All.TabIndex = 201;
                this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
                this.chk_Dep_All.UseVisualStyleBackColor = true;
                // 
                // btn_report
                // 
                this.btn_report.BackColor = System.Drawing.SystemColors.Control;
                this.btn_report.Location = new System.Drawing.Point(316, 3);
                this.btn_report.Name = "btn_report";
                this.btn_report.Size = new System.Drawing.Size(317, 56);
                this.btn_report.TabIndex = 203;
                this.btn_report.Text = "พิมพ์/ออกรายงาน";
                this.btn_report.UseVisualStyleBackColor = false;
                this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(35, 13);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(53, 29);
                this.label1.TabIndex = 210;
                this.label1.Text = "ปี พ.ศ.";
                // 
                // txt_Year
                // 
                this.txt_Year.Location = new System.Drawing.Point(90, 10);
                this.txt_Year.MaxLength = 4;
                this.txt_Year.Name = "txt_Year";
                this.txt_Year.Size = new System.Drawing.Size(75, 37);
                this.txt_Year.TabIndex = 211;
                this.txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.txt_Year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Year_KeyPress);
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.btn_report);
                this.panel1.Controls.Add(this.txt_Year);
                this.panel1.Controls.Add(this.label1);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel1.Location = new System.Drawing.Point(0, 451);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(949, 61);
                this.panel1.TabIndex = 212;
                // 
                // panel2
                // 
                this.panel2.Controls.Add(this.groupBox3);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
                this.panel2.Location = new System.Drawing.Point(478, 0);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(471, 451);
                this.panel2.TabIndex = 213;
                // 
                // panel3
                // 
                this.panel3.Controls.Add(this.groupBox1);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel3.Location = new System.Drawing.Point(0, 0);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(478, 227);
                this.panel3.TabIndex = 214;
                // 
                // frm_Report_Asset2
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.AutoScroll = true;
                this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                this.ClientSize = new System.Drawing.Size(949, 512);
                this.Controls.Add(this.groupBox2);
                this.Controls.Add(this.panel3);
                this.Controls.Add(this.panel2);
                this.Controls.Add(this.panel1);
                this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
                this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frm_Report_Asset2";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "รายงานครุภัณฑ์แยกตามชนิด";
                this.Load += new System.EventHandler(this.Frm_Asset2_Load);
                this.groupBox3.ResumeLayout(false);
                this.groupBox2.ResumeLayout(false);
                this.panel5.ResumeLayout(false);
                this.panel5.PerformLayout();
                this.groupBox1.ResumeLayout(false);
                this.panel4.ResumeLayout(false);
                this.panel4.PerformLayout();
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.panel2.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.ResumeLayout(false);

        }
        #endregion
    }
}
