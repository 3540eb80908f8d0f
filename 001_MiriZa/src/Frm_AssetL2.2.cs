/*
 * Builds a spreadsheet report of asset records filtered by asset type, department and budget type,
 * as chosen in three checked lists. On load the form fills each list with "id,name" strings read
 * from three lookup tables. The report button parses the ticked entries back into quoted ID lists
 * and picks one filter combination from a long else-if chain. It then runs a single query joining
 * assets to departments. The rows are written into a copy of a fixed Excel template with a running
 * price total, paired subtotal lines between blocks of rows, and a grand total. The four ArrayList
 * fields are scratch buffers used by the click handler and cleared at the start of each click.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms; 
using System.IO;
using System.Reflection.Emit; 

using wr_Library1;
using Naga_OfficeLib1; 

namespace MiriZa
{
	/// <summary>
	/// Form whose Load handler must run before btn_report_Click, because the click handler reads
	/// back the list items that Load adds and splits them on ','.
	/// </summary>
	public class Frm_AssetL2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scratch list of asset type IDs, each entry already quoted for an SQL IN list; refilled
		/// on every click.
		/// </summary>
		ArrayList aData1 ; 
		/// <summary>
		/// Holds department IDs in most branches, but budget type IDs in the branches that combine
		/// asset types with budget types only.
		/// </summary>
		ArrayList aData2 ;
		/// <summary>
		/// Holds budget type IDs in the branches where aData2 is already used for departments or is
		/// left unused.
		/// </summary>
		ArrayList aData3 ; 
		
		/// <summary>
		/// Holds the trimmed names, the second comma field, of the ticked asset types, later joined
		/// into the report title.
		/// </summary>
		ArrayList aData4 ; 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		/// 
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// The three checked lists and the two "all" boxes are the only inputs to btn_report_Click;
		/// their state decides which branch builds the query.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clb_AssetType;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chk_Budget_All;
		private System.Windows.Forms.CheckedListBox clb_Budget_Type_Id;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox chk_Dep_All;
		private System.Windows.Forms.CheckedListBox clb_Dep_Id;
		private System.Windows.Forms.Button btn_report;

		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Allocates the four buffers once; they live as long as the form and are emptied, not
		/// replaced, on each click.
		/// </summary>
		public Frm_AssetL2()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			aData1 = new ArrayList() ; 
		
			aData2 = new ArrayList();
		
			aData3 = new ArrayList();

			aData4 = new ArrayList();
		}



		
		/// <summary>
		/// Fills the three checked lists, each item being the first two columns of a row joined by
		/// a comma ("id,name"). The click handler relies on this by taking index 0 as the ID and
		/// index 1 as the name. Because the query is SELECT *, the column order of each table
		/// decides which values land in each part.
		/// </summary>
		private void Frm_Asset2_Load(object sender, System.EventArgs e)
		{



			string sql = "" ;
			// One con_db instance serves the three lookup queries, run in order; db.cUserServer is
			// placed before each table name.
			con_db db = new con_db();
			DataSet ds = new DataSet() ;
			sql = "SELECT * FROM "+db.cUserServer+" Department  order by Dep_Id";
			ds = db.DataSetSelect(sql);
		
			// The message appears only when no table comes back at all; a table with zero rows
			// leaves the list empty without any message.
			if(ds.Tables.Count > 0)
			{
				if(ds.Tables[0].Rows.Count > 0)
				{
					for(int Row = 0 ; Row<ds.Tables[0].Rows.Count ; Row ++)
					{
						// Department parts are not trimmed here, unlike asset types below; the ID
						// part is trimmed later when it is parsed back out.
						clb_Dep_Id.Items.Add(ds.Tables[0].Rows[Row][0].ToString()+","+ds.Tables[0].Rows[Row][1].ToString()); 
					}
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}
			DataSet ds1 = new DataSet() ;
			sql = "SELECT * FROM "+db.cUserServer+" BudgetType  order by BudgetType_Id";
			ds1 = db.DataSetSelect(sql);
		
			if(ds1.Tables.Count > 0)
			{
				if(ds1.Tables[0].Rows.Count > 0)
				{
					for(int Row = 0 ; Row<ds1.Tables[0].Rows.Count ; Row ++)
					{
						clb_Budget_Type_Id.Items.Add(ds1.Tables[0].Rows[Row][0].ToString()+","+ds1.Tables[0].Rows[Row][1].ToString()); 
					}
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}

			DataSet ds2 = new DataSet() ;
			sql = "SELECT * FROM "+db.cUserServer+" AssetType  order by ASType_Id";
			ds2 = db.DataSetSelect(sql);
		
			if(ds2.Tables.Count > 0)
			{
				if(ds2.Tables[0].Rows.Count > 0)
				{
					for(int Row = 0 ; Row<ds2.Tables[0].Rows.Count ; Row ++)
					{
						// Both parts are trimmed so that the name taken back out through
						// split_data[1] for the report title carries no padding.
						clb_AssetType.Items.Add(ds2.Tables[0].Rows[Row][0].ToString().Trim() +","+ds2.Tables[0].Rows[Row][1].ToString().Trim()); 
					}
				}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูล");
			}
		}

		/// <summary>
		/// Builds one SQL query from the filter controls, runs it and fills the Excel report. The
		/// else-if chain is tested in order and the first matching combination wins, so the order
		/// of the tests matters. If no test matches, the final else queries every asset with no
		/// filter.
		/// </summary>
		private void btn_report_Click(object sender, System.EventArgs e)
		{
			//		ครุภัณฑ์แยกประเภท
			aData1.Clear() ;
			// Clearing is needed because the buffers are fields; without it, IDs from an earlier
			// click would be appended to this click's lists.
			aData2.Clear() ; 
			aData3.Clear();
			aData4.Clear() ;
			
			string sql = "" ; 
			string sonumber = "";
			string Ftype = "" ; 
			// Flow is the next sheet row to write; detail rows start at row 3, leaving rows 1 and
			// 2 to the title cell and the template.
			int Flow = 3 ; 
			// Counts lines written in the current block of rows and drives the paired subtotal
			// lines.
			int Flowno = 0 ; 
			// Running sum of Asset_Price over every row written so far, shown in each subtotal
			// line and the grand total.
			double total = 0.00 ;

			

			DataSet ds = new DataSet() ;
			con_db db = new con_db();

			// Both "all" boxes ticked: departments and budgets are left unfiltered and only the
			// ticked asset types narrow the query.
			if(this.chk_Dep_All.Checked == true && this.chk_Budget_All.Checked == true && this.clb_AssetType.CheckedItems.Count > 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						// Splitting on ',' gives [id, name]; only the ID part is used to build the
						// filter.
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						// Every ID except the last gets the separator "','" appended, and single
						// quotes inside an ID are doubled so they stay inside the SQL literal.
						// Example: ticked A01 and A02 give entries "A01','" and "A02", which join
						// to A01','A02 and become in('A01','A02') in the query.
						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				// Joins the buffer entries into the single string placed inside in('...').
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}

				// The LEFT JOIN keeps assets whose dep_id has no Department row; for those
				// b.Dep_name is null and isnull supplies a fixed label in the last column.
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2 a LEFT JOIN mis.Department b on (a.dep_id=b.dep_id)  where a.ASType_Id in('"+Ftype+"') order by a.Asset_Id" ;
			}
			else if(this.clb_Dep_Id.CheckedItems.Count == 0 && this.chk_Budget_All.Checked == true && this.clb_AssetType.CheckedItems.Count > 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 
						
						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง')  FROM  mis.Asset2 a LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('"+Ftype+"') order by a.Asset_Id" ;
			}
			else if(clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == true  && this.clb_AssetType.CheckedItems.Count > 0)
			{
				if(this.clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
		
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}

				string Fdep = ""; 
				if(this.clb_Dep_Id.CheckedItems.Count  > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fdep = Fdep + aData2[j].ToString();
					}
				}

				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('"+Ftype+"')) and (a.Dep_id in('"+Fdep+"')) order by a.Asset_Id" ;

			}
			else if(clb_Budget_Type_Id.CheckedItems.Count == 0 && this.chk_Dep_All.Checked == true  && this.clb_AssetType.CheckedItems.Count > 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง')  FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('"+Ftype+"') order by a.Asset_Id" ;
			}
			else if(clb_Budget_Type_Id.CheckedItems.Count > 0 && this.chk_Dep_All.Checked == true   && this.clb_AssetType.CheckedItems.Count > 0)
			{	
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				string Fbudget = ""; 
				if(this.clb_Budget_Type_Id.CheckedItems.Count  > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fbudget = Fbudget + aData2[j].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('"+Ftype+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count == 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}

				string Fbudget = "";
				if(clb_Budget_Type_Id.CheckedItems.Count > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fbudget = Fbudget + aData2[j].ToString();
					}
				}
			
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('"+Ftype+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				string Fdep = "";
				if(clb_Dep_Id.CheckedItems.Count > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fdep = Fdep + aData2[j].ToString();
					}
				}
				
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('"+Ftype+"')) and (a.Dep_id in('"+Fdep+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count > 0)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				string Fdep = "";

				if(clb_Dep_Id.CheckedItems.Count > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fdep = Fdep + aData2[j].ToString();
					}
				}
				
				// Budget IDs go into aData3 here because aData2 already holds the department IDs
				// in this branch.
				string Fbudget = "";
				if(clb_Budget_Type_Id.CheckedItems.Count > 0)
				{	
			
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ;

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				if(aData3.Count > 0)
				{
					for(int j = 0 ; j < aData3.Count ; j ++)
					{	
						Fbudget = Fbudget + aData3[j].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง')  FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.ASType_Id in('"+Ftype+"')) and (a.Dep_id in('"+Fdep+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count > 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count == 0 && this.chk_Dep_All.Checked == false && this.chk_Budget_All.Checked == false)
			{
				if(clb_AssetType.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_AssetType.CheckedItems.Count - 1)
						{
							aData1.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData1.Count > 0)
				{
					for(int i = 0 ; i< aData1.Count ; i ++)
					{
						Ftype = Ftype + aData1[i].ToString();
					}
				}
				
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where a.ASType_Id in('"+Ftype+"') order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count == 0 && this.chk_Dep_All.Checked == false && this.chk_Budget_All.Checked == false)
			{
				string Fbudget = "";
				if(clb_Budget_Type_Id.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData3.Count > 0)
				{
					for(int i = 0 ; i< aData3.Count ; i ++)
					{
						Fbudget = Fbudget + aData3[i].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department  b on (a.dep_id=b.dep_id) where a.Budget_Id in('"+Fbudget+"') order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count == 0 && clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Dep_All.Checked == false && this.chk_Budget_All.Checked == false)
			{
				string Fdep = "";
				if(clb_Dep_Id.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData2.Count > 0)
				{
					for(int i = 0 ; i< aData2.Count ; i ++)
					{
						Fdep = Fdep + aData2[i].ToString();
					}
				}
				
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where a.Dep_id in('"+Fdep+"')  order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count == 0 && clb_Budget_Type_Id.CheckedItems.Count > 0 && clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == false && this.chk_Dep_All.Checked == false)
			{
				string Fdep = "";

				if(clb_Dep_Id.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
				}		
				
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fdep = Fdep + aData2[j].ToString();
					}
				}
				
				string Fbudget = "";
				if(clb_Budget_Type_Id.CheckedItems.Count > 0)
				{
			
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}


				}
				
				if(aData3.Count > 0)
				{
					for(int i = 0 ; i< aData3.Count ; i ++)
					{
						Fbudget = Fbudget + aData3[i].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('"+Fdep+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count == 0 && this.chk_Dep_All.Checked == true && clb_Budget_Type_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == false)
			{
				string Fdep = "" ; 
				
				// Walks Items rather than CheckedItems; with an empty department list Fdep stays
				// empty and the filter becomes in('').
				for(int Row_data = 0 ; Row_data< clb_Dep_Id.Items.Count ; Row_data++)
				{
					string[] split_data = clb_Dep_Id.Items[Row_data].ToString().Split(new Char [] {','}) ; 

					if(Row_data != clb_Dep_Id.Items.Count - 1)
					{
						aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
					}
					if(Row_data == clb_Dep_Id.Items.Count - 1)
					{
						aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
					}
				}
				
				if(aData2.Count > 0)
				{
					for(int i = 0 ; i < aData2.Count ; i ++)
					{
						
						Fdep = Fdep + aData2[i].ToString() ;
					}
				}




				
				string Fbudget = "";
				if(clb_Budget_Type_Id.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_Budget_Type_Id.CheckedItems.Count ; Row_data++)
					{
						string[] split_data = clb_Budget_Type_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Budget_Type_Id.CheckedItems.Count - 1)
						{
							aData3.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				if(aData3.Count > 0)
				{
					for(int j = 0 ; j < aData3.Count ; j ++)
					{	
						Fbudget = Fbudget + aData3[j].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM   mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('"+Fdep+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else if(clb_AssetType.CheckedItems.Count == 0 && this.chk_Dep_All.Checked == false && clb_Dep_Id.CheckedItems.Count > 0 && this.chk_Budget_All.Checked == true)
			{
				string Fdep = "";
				// Declared once because both loops in this branch reuse it.
				string[] split_data;
				if(clb_Dep_Id.CheckedItems.Count > 0)
				{
					for(int Row_data = 0 ; Row_data< clb_Dep_Id.CheckedItems.Count ; Row_data++)
					{
						 split_data = clb_Dep_Id.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

						if(Row_data != clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
						}
						if(Row_data == clb_Dep_Id.CheckedItems.Count - 1)
						{
							aData2.Add(split_data[0].Trim().Replace("'", "''")) ;
						}
					}
					
				}		
				
				if(aData2.Count > 0)
				{
					for(int j = 0 ; j < aData2.Count ; j ++)
					{	
						Fdep = Fdep + aData2[j].ToString();
					}
				}
				
				string Fbudget = "";
				for(int Row_data1 = 0 ; Row_data1< clb_Budget_Type_Id.Items.Count ; Row_data1++)
				{
					split_data = clb_Budget_Type_Id.Items[Row_data1].ToString().Split(new Char [] {','}) ; 

					if(Row_data1 != clb_Budget_Type_Id.Items.Count - 1)
					{
						aData3.Add(split_data[0].Trim().Replace("'", "''") + "','") ;
					}
					if(Row_data1 == clb_Budget_Type_Id.Items.Count - 1)
					{
						aData3.Add(split_data[0].Trim().Replace("'", "''")) ;
					}
				}
					
				
				if(aData3.Count > 0)
				{
					for(int i = 0 ; i< aData3.Count ; i ++)
					{
						Fbudget = Fbudget + aData3[i].ToString();
					}
				}
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) where (a.Dep_id in('"+Fdep+"')) and (a.Budget_Id in('"+Fbudget+"')) order by a.Asset_Id" ;
			}
			else
			{
				// Used when no combination above matched, for example when nothing is ticked at
				// all: every asset is reported.
				sql = "SELECT a.Regist_Date,a.Asset_Id,a.Asset_Name,a.Asset_Price,a.Asset_Num,b.Dep_name,isnull(b.Dep_name,'สถาบันตัวอย่าง') FROM  mis.Asset2  a  LEFT JOIN  mis.Department b on (a.dep_id=b.dep_id) order by a.Asset_Id" ;
			}

			// The chosen query runs once, and only the first table of the result is read
			// afterwards.
			ds = db.DataSetSelect(sql);
			
			// The message box appears only when no table comes back; a table with zero rows skips
			// the report silently.
			if(ds.Tables.Count > 0)
			{
				// Builds the title suffix from the names of the ticked asset types, separated by
				// commas; with none ticked, a fixed label is used instead.
				if(this.clb_AssetType.CheckedItems.Count > 0)
						{
							if(clb_AssetType.CheckedItems.Count > 0)
							{
								for(int Row_data = 0 ; Row_data< clb_AssetType.CheckedItems.Count ; Row_data++)
								{
									string[] split_data = clb_AssetType.CheckedItems[Row_data].ToString().Split(new Char [] {','}) ; 

									if(Row_data != clb_AssetType.CheckedItems.Count - 1)
									{
										// Index 1 is the name part of "id,name"; an item without a
										// comma would make this throw IndexOutOfRangeException.
										aData4.Add(split_data[1].Trim() + ",") ;
									}
									if(Row_data == clb_AssetType.CheckedItems.Count - 1)
									{
										aData4.Add(split_data[1].Trim()) ;
									}
								}


							}
							
							if(aData4.Count > 0)
							{
								for(int i = 0 ; i< aData4.Count ; i ++)
								{
									sonumber = sonumber + aData4[i].ToString();
								}
							}
						}
						else
						{
							// The same fixed label the query uses for a missing department name.
							sonumber = "สถาบันตัวอย่าง" ; 
						}

						
						// The spreadsheet is built only when at least one row came back.
						if(ds.Tables[0].Rows.Count > 0)
					{

						int Rc = 0;
						int flconut1 ;
						
						string[] split_date ; 

						// One spreadsheet object is created per click, and it is opened on a
						// working copy; the template path is used only as the copy source.
						Naga_OfficeLib1.msOffice.msExcel excelApp = new Naga_OfficeLib1.msOffice.msExcel ();
						try
						{
							// Overwrites the working file with a fresh template copy on each run.
							// If the working file is locked, for example when it is still open,
							// File.Copy throws IOException and the handler shows a message and
							// returns before any cell is written.
							File.Copy("C:\\MiriZa\\Reports\\p_report3.xls", "C:\\MiriZa\\Reports\\p_report3_p.xls", true);
						}
						catch(IOException)
						{
							MessageBox.Show("ไฟล์รายงานเปิดอยู่ กรุณาปิดไฟล์ก่อน");
							return;
						}
						// Must follow the copy, since the copy is the file that gets opened.
						excelApp.Open("C:\\MiriZa\\Reports\\p_report3_p.xls", "Sheet1", false);

						for(int Row_data = 0 ; Row_data< ds.Tables[0].Rows.Count ; Row_data++)
						{

							// Reads b.Dep_name; a null becomes "" through DBNull.ToString(), so
							// the fallback label below is applied to it.
							string sdep = ds.Tables[0].Rows[Row_data]["Dep_Name"].ToString().Trim();

								if(sdep.Trim() == "")
								{
									sdep = "สถาบันตัวอย่าง";

								}


							// double.Parse uses the current culture and throws on an empty or
							// non-numeric price, which ends the handler with the sheet already
							// partly filled.
							total = total + (double.Parse(ds.Tables[0].Rows[Row_data]["Asset_Price"].ToString()));
							
							// 1-based sequence number written in column 1.
							flconut1 = Row_data + 1;
							// Expects at least three '-' separated parts and writes them in
							// reverse order joined by '/', so a-b-c becomes c/b/a. With fewer
							// parts, split_date[2] throws. The text depends on the culture used by
							// ToString.
							split_date = ds.Tables[0].Rows[Row_data]["Regist_Date"].ToString().Split(new Char [] {'-'}); 
							
							// The title cell is rewritten with the same text on every row.
							excelApp.Cells(1,1,"รายงานวัสดุคงทนแยกตามประเภท\n"+sonumber);

							excelApp.Cells(Flow,1,flconut1.ToString());
							// The leading apostrophe is Excel's marker to store the cell as text,
							// so IDs and dates are not turned into numbers or dates.
							excelApp.Cells(Flow,2,"'"+ds.Tables[0].Rows[Row_data]["Asset_Id"].ToString().Trim());
							excelApp.Cells(Flow,3,ds.Tables[0].Rows[Row_data]["Asset_Name"].ToString().Trim());
							excelApp.Cells(Flow,4,ds.Tables[0].Rows[Row_data]["Asset_Price"].ToString().Trim());
							excelApp.Cells(Flow,5,ds.Tables[0].Rows[Row_data]["Asset_Num"].ToString().Trim());
							excelApp.Cells(Flow,6,"'"+split_date[2]+ "/" + split_date[1] + "/" + split_date[0]);
							excelApp.Cells(Flow,7,sdep);
							Flow = Flow + 1;

							flconut1 = flconut1 + 1 ; 
							Rc = Rc + 1 ;
							Flowno = Flowno + 1; 

							// After the 34th line of a block, a carry-forward row with the
							// cumulative total is written. Flowno then becomes 35, so the check
							// below fires in the same pass and writes the brought-forward row
							// directly after it.
							if(Flowno == 34)
							{
								excelApp.Cells(Flow,3,"ยอดยกไป ");
								excelApp.Cells(Flow,4,total.ToString().Trim());	
							
								Flow = Flow + 1;
								Flowno = Flowno + 1; 
							}

							// The counter resets to 1, not 0, so later blocks hold 33 detail rows.
							// With 70 rows, for example, subtotal pairs follow rows 34 and 67.
							if(Flowno == 35)
							{
								excelApp.Cells(Flow,3,"ยอดยกมา ");
								excelApp.Cells(Flow,4,total.ToString().Trim());	
						
								Flow = Flow + 1;
								Flowno = 0; 
								Flowno = Flowno + 1; 
							}
							
						}
						// Rc counts the rows written, so after the loop it equals the row count
						// and the grand total row goes just below the last written line.
						if(Rc == ds.Tables[0].Rows.Count)
						{
							excelApp.Cells(Flow,3,"ยอดรวม");
							excelApp.Cells(Flow,4,total.ToString().Trim());	
						}


							// Excel is shown only after every cell is filled.
							excelApp.SetVisible(true);
					}
			}
			else
			{
				MessageBox.Show("ไม่มีข้อมูลครับ");
			}		
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases designer components only on an explicit dispose, then lets the base form
			// release its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.clb_AssetType = new System.Windows.Forms.CheckedListBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.chk_Budget_All = new System.Windows.Forms.CheckBox();
			this.clb_Budget_Type_Id = new System.Windows.Forms.CheckedListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chk_Dep_All = new System.Windows.Forms.CheckBox();
			this.clb_Dep_Id = new System.Windows.Forms.CheckedListBox();
			this.btn_report = new System.Windows.Forms.Button();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.clb_AssetType);
			this.groupBox3.Location = new System.Drawing.Point(346, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(317, 414);
			this.groupBox3.TabIndex = 209;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "เลือกตามประเภทครุภัณฑ์";
			// 
			// clb_AssetType
			// 
			this.clb_AssetType.FormattingEnabled = true;
			this.clb_AssetType.Location = new System.Drawing.Point(13, 30);
			this.clb_AssetType.Name = "clb_AssetType";
			this.clb_AssetType.Size = new System.Drawing.Size(291, 356);
			this.clb_AssetType.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.chk_Budget_All);
			this.groupBox2.Controls.Add(this.clb_Budget_Type_Id);
			this.groupBox2.Location = new System.Drawing.Point(15, 219);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(317, 204);
			this.groupBox2.TabIndex = 208;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "เลือกงบประมาณ";
			// 
			// chk_Budget_All
			// 
			this.chk_Budget_All.AutoSize = true;
			this.chk_Budget_All.Location = new System.Drawing.Point(15, 165);
			this.chk_Budget_All.Name = "chk_Budget_All";
			this.chk_Budget_All.Size = new System.Drawing.Size(146, 33);
			this.chk_Budget_All.TabIndex = 202;
			this.chk_Budget_All.Text = "เลือกทุกงบประมาณ";
			this.chk_Budget_All.UseVisualStyleBackColor = true;
			// 
			// clb_Budget_Type_Id
			// 
			this.clb_Budget_Type_Id.FormattingEnabled = true;
			this.clb_Budget_Type_Id.Location = new System.Drawing.Point(14, 31);
			this.clb_Budget_Type_Id.Name = "clb_Budget_Type_Id";
			this.clb_Budget_Type_Id.Size = new System.Drawing.Size(290, 132);
			this.clb_Budget_Type_Id.TabIndex = 198;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chk_Dep_All);
			this.groupBox1.Controls.Add(this.clb_Dep_Id);
			this.groupBox1.Location = new System.Drawing.Point(15, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(317, 204);
			this.groupBox1.TabIndex = 207;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "เลือกหน่วยงาน";
			// 
			// chk_Dep_All
			// 
			this.chk_Dep_All.AutoSize = true;
			this.chk_Dep_All.Location = new System.Drawing.Point(14, 163);
			this.chk_Dep_All.Name = "chk_Dep_All";
			this.chk_Dep_All.Size = new System.Drawing.Size(134, 33);
			this.chk_Dep_All.TabIndex = 201;
			this.chk_Dep_All.Text = "เลือกทุกหน่วยงาน";
			this.chk_Dep_All.UseVisualStyleBackColor = true;
			// 
			// clb_Dep_Id
			// 
			this.clb_Dep_Id.FormattingEnabled = true;
			this.clb_Dep_Id.Location = new System.Drawing.Point(14, 30);
			this.clb_Dep_Id.Name = "clb_Dep_Id";
			this.clb_Dep_Id.Size = new System.Drawing.Size(290, 132);
			this.clb_Dep_Id.TabIndex = 198;
			// 
			// btn_report
			// 
			this.btn_report.Location = new System.Drawing.Point(183, 439);
			this.btn_report.Name = "btn_report";
			this.btn_report.Size = new System.Drawing.Size(317, 56);
			this.btn_report.TabIndex = 203;
			this.btn_report.Text = "พิมพ์/ออกรายงาน";
			this.btn_report.UseVisualStyleBackColor = true;
			this.btn_report.Click += new System.EventHandler(this.btn_report_Click);
			// 
			// Frm_AssetL2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 29F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(679, 513);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btn_report);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.Name = "Frm_AssetL2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "รายงานวัสดุคงทนแยกตามประเภท";
			this.Load += new System.EventHandler(this.Frm_Asset2_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
