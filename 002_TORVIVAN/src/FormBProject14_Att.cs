/*
 * Lets the user attach one local file to a project activity, remove that attachment, or open it,
 * from a small dialog. The file is zipped to a fixed local path and sent to a file-service client
 * in 16 KB chunks under a remote name built from cProjectId and nActNo. The same name is used to
 * delete the remote copy or download it, unzip it and open it. cCheckUpload ("1" when the file is
 * on the server, "0" when it is not) and cAtt_File are shared by all three buttons. Callers pass
 * the key and current value in through setProjectKey and setAtt_File before showing the form, then
 * read CkeckOk and getAtt_File after it closes.
 */
namespace TORVIVAN
{
	using System ; 
	using System.Drawing ; 
	using System.ComponentModel ; 
	using System.Windows.Forms ; 
	using MiriZa;

	/// <summary>
	/// Summary description for FormBProject14.
	/// </summary>
	
	#region "TORVIVAN.FormBProject14_Att"
	public class FormBProject14_Att : System.Windows.Forms.Form
	{
		#region "variable"
		#region "private variable"
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bt_Browse;
		private System.Windows.Forms.Button bt_AttFile;
		private System.Windows.Forms.TextBox att_filename;
		private System.Windows.Forms.Button bt_RemoveAtt;
		private System.Windows.Forms.Button bt_Show;
		#endregion // "private variable"
		
		#region "private data member"
		/// <summary>
		/// The service is used only when the trimmed id is at least 10 characters long; otherwise
		/// each button works on local state only.
		/// </summary>
		private string cProjectId = "";
		/// <summary>
		/// Must be above zero to reach the service; it is formatted with two digits, so 5 becomes
		/// "05" in the remote name.
		/// </summary>
		private int nActNo = 0;
		/// <summary>
		/// After an upload this holds only the file name, without its folder; after the deferred
		/// path it holds the full text of the text box.
		/// </summary>
		private string cAtt_File = "";
		/// <summary>
		/// Set to true only just before the form closes after an attach, a deferred attach or a
		/// remove.
		/// </summary>
		private bool lChkOk = false;
		/// <summary>
		/// "1" means the file is stored on the server and "0" means it is not, so the next attach
		/// will upload it.
		/// </summary>
		private string cCheckUpload = "0";
		#endregion // "private data member"			
		
		/// Required designer variable.
		private System.ComponentModel.Container components = null;
		#endregion
		#region "constructor"
		public FormBProject14_Att()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region "dispose when close form"
		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion   
		#region "load and init   component  data"
		private void InitializeComponent()
		{
			this.label9 = new System.Windows.Forms.Label();
			this.att_filename = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.bt_Browse = new System.Windows.Forms.Button();
			this.bt_AttFile = new System.Windows.Forms.Button();
			this.bt_RemoveAtt = new System.Windows.Forms.Button();
			this.bt_Show = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label9.Location = new System.Drawing.Point(8, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 32);
			this.label9.TabIndex = 216;
			this.label9.Text = "แนบ File";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// att_filename
			// 
			this.att_filename.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.att_filename.Location = new System.Drawing.Point(80, 48);
			this.att_filename.MaxLength = 256;
			this.att_filename.Name = "att_filename";
			this.att_filename.Size = new System.Drawing.Size(560, 37);
			this.att_filename.TabIndex = 0;
			this.att_filename.Text = "";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(656, 32);
			this.label1.TabIndex = 217;
			this.label1.Text = "* การแนบ File จะทำได้เฉพาะเอกสาร Word หรือ Excel เท่านั้น (Version 2003) และ แนบได้กิจกรรมละ 1 File *";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bt_Browse
			// 
			this.bt_Browse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(255)),((System.Byte)(192)));
			this.bt_Browse.Location = new System.Drawing.Point(640, 48);
			this.bt_Browse.Name = "bt_Browse";
			this.bt_Browse.Size = new System.Drawing.Size(24, 37);
			this.bt_Browse.TabIndex = 1;
			this.bt_Browse.Text = "?";
			this.bt_Browse.Click += new System.EventHandler(this.bt_Browse_Click);
			// 
			// bt_AttFile
			// 
			this.bt_AttFile.BackColor = System.Drawing.Color.Lime;
			this.bt_AttFile.Location = new System.Drawing.Point(184, 96);
			this.bt_AttFile.Name = "bt_AttFile";
			this.bt_AttFile.Size = new System.Drawing.Size(104, 32);
			this.bt_AttFile.TabIndex = 2;
			this.bt_AttFile.Text = "แนบ File";
			this.bt_AttFile.Click += new System.EventHandler(this.bt_AttFile_Click);
			// 
			// bt_RemoveAtt
			// 
			this.bt_RemoveAtt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)),((System.Byte)(128)),((System.Byte)(128)));
			this.bt_RemoveAtt.Location = new System.Drawing.Point(304, 96);
			this.bt_RemoveAtt.Name = "bt_RemoveAtt";
			this.bt_RemoveAtt.Size = new System.Drawing.Size(104, 32);
			this.bt_RemoveAtt.TabIndex = 3;
			this.bt_RemoveAtt.Text = "ลบแนบ File";
			this.bt_RemoveAtt.Click += new System.EventHandler(this.bt_RemoveAtt_Click);
			// 
			// bt_Show
			// 
			this.bt_Show.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)),((System.Byte)(255)),((System.Byte)(255)));
			this.bt_Show.Location = new System.Drawing.Point(424, 96);
			this.bt_Show.Name = "bt_Show";
			this.bt_Show.Size = new System.Drawing.Size(104, 32);
			this.bt_Show.TabIndex = 4;
			this.bt_Show.Text = "แสดงเอกสาร";
			this.bt_Show.Click += new System.EventHandler(this.bt_Show_Click);
			// 
			// FormBProject14_Att
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 30);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)),((System.Byte)(255)),((System.Byte)(192)));
			this.ClientSize = new System.Drawing.Size(672, 142);
			this.Controls.Add(this.bt_Show);
			this.Controls.Add(this.bt_RemoveAtt);
			this.Controls.Add(this.bt_AttFile);
			this.Controls.Add(this.bt_Browse);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.att_filename);
			this.Font = new System.Drawing.Font("CordiaUPC", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(222)));
			this.Name = "FormBProject14_Att";
			this.Text = "การแนบ File เอกสารรายละเอียด";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormBProject14_Att_Closing);
			this.Load += new System.EventHandler(this.FormBProject14_Att_Load);
			this.ResumeLayout(false);

		}
		#endregion
		#region "getter and setter  public subrutine"

		#region "setProjectKey"
		public void setProjectKey(string cProjId, int nANo)
		{
			cProjectId = cProjId;
			nActNo = nANo;
		}
		#endregion

		#region "getAtt_File"
		/// <summary>
		/// Builds the string that setAtt_File parses, for example flag "1" and name "plan.doc" give
		/// "1,plan.doc".
		/// </summary>
		public string getAtt_File()
		{
			return cCheckUpload + "," + cAtt_File;
		}
		#endregion

		#region "setAtt_File"
		/// <summary>
		/// Expects "flag,name". For "1,plan.doc" the flag becomes "1" and the name "plan.doc"; the
		/// character at index 1 is skipped without being checked. Input of three or fewer trimmed
		/// characters resets to "no attachment" and leaves the text box as it is.
		/// </summary>
		public void setAtt_File(string cF)
		{
			if (cF.Trim().Length > 3)
			{
				cAtt_File = cF.Substring(2);
				cCheckUpload = cF.Substring(0,1);
				att_filename.Text = cAtt_File;
			}
			else
			{
				cAtt_File = "";
				cCheckUpload = "0";
			}
		}
		#endregion

		#region "CkeckOk"
		public bool  CkeckOk()
		{
			return lChkOk;
		}
		#endregion getter and setter

		#endregion    
		#region "event handle  fire when form load"
		#region "FormBProject14_Att_Load"
		private void FormBProject14_Att_Load(object sender, System.EventArgs e)
		{

		}
		#endregion
		#endregion
		#region "eventhandle when COmponent are events"

		#region "bt_Browse_Click"
		/// <summary>
		/// On OK the chosen path goes into the text box and the flag is reset to "0", so the next
		/// attach uploads it again. The working directory is set back to the fixed folder on both
		/// paths, because the dialog can change it.
		/// </summary>
		private void bt_Browse_Click(object sender, System.EventArgs e)
		{
			string  cf = "";
			System.Windows.Forms.OpenFileDialog odlg = new OpenFileDialog();
			
			odlg.Filter =
				"Word or Excel files|*.doc;*.xls";
			odlg.InitialDirectory = "C:\\LANDANEX\\" ;
			odlg.Title = "Select a Word or Excel file";      
			if (odlg.ShowDialog() == DialogResult.OK )
			{				
				cf = odlg.FileName ;				
			}
			else
			{
				System.IO.Directory.SetCurrentDirectory("C:\\LANDANEX\\") ;		
				return;
			}
			odlg.Dispose();
			att_filename.Text = cf;
			cCheckUpload = "0";
			System.IO.Directory.SetCurrentDirectory("C:\\LANDANEX") ;		
		}
		#endregion //	bt_Browse_Click

		#region "bt_AttFile_Click"
		private void bt_AttFile_Click(object sender, System.EventArgs e)
		{			
			if (att_filename.Text.Trim().Length > 0)
			{
				string sInOut = att_filename.Text.Trim();
				try
				{
					// LastIndexOf returns -1 when there is no backslash, so +1 keeps the whole
					// string; this name is used only in the confirmation prompt.
					sInOut = sInOut.Substring(sInOut.LastIndexOf("\\")+1);
				}
				catch
				{
					sInOut = att_filename.Text.Trim();
				}

				// Uploads only with a full key and a file not yet uploaded. Otherwise the else
				// branch records the choice without contacting the service.
				if (cProjectId.Trim().Length >= 10 && nActNo > 0 && cCheckUpload.Equals("0"))
				{
					if (MessageBox.Show(this,"ท่านต้องการที่จะแนบ File ["+sInOut+"] หรือไม่ (ถ้าต้องการให้กด OK แล้วรอจนกว่าจะเสร็จสมบูรณ์)","ขอคำยืนยัน",
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
					{				
						System.IO.FileInfo att_f = new System.IO.FileInfo(att_filename.Text.Trim());
						if (att_f.Exists)
						{
							this.Cursor = Cursors.WaitCursor;
							FormPG1 form_pro = new FormPG1();
							form_pro.SetTitle("กำลัง Upload File");
							form_pro.Show();
							wrs1_FileService2 wrs = new wrs1_FileService2();
							string localF = "C:\\LANDANEX\\PJ1.zip";
							string remF = "D:\\FileServer\\BProject1\\";
							// For example, project "1234567890" with activity 5 gives
							// "PA123456789005.wrz" in the remote folder.
							string remF1 = "PA"+cProjectId.Trim()+nActNo.ToString("00")+".wrz" ;							
							wr_Lib1.Zip.wr_Zip3 zip = new wr_Lib1.Zip.wr_Zip3(new AllowDLL().getKey1());
							// The selected file is compressed into localF, and that archive is
							// what gets uploaded.
							zip.Zip(att_filename.Text,localF);
							form_pro.AddPos(10);
							long nLenPart = 16*1024;
							long nLenRead = nLenPart;
							long nLen = 0;
							byte[] Buff;
							long nIndex = 0;
							string sRes = "1";
							if (System.IO.File.Exists(localF))
							{
								form_pro.AddPos(10);
								// Any existing remote copy is deleted before the chunks are
								// written at their offsets.
								wrs.delFile(remF1,remF);
								System.IO.FileStream fs = new System.IO.FileStream(localF,System.IO.FileMode.Open,System.IO.FileAccess.Read);
								long nLenFile = fs.Length;
								while (true)
								{
									// Each chunk is the smaller of 16384 and the bytes left. A
									// 40000-byte archive goes as 16384, 16384 and 7232 bytes, then
									// a zero-length read ends the loop.
									nLenRead = nLenFile-nIndex;
									if (nLenRead > nLenPart)
									{
										nLenRead = nLenPart;
									}
									Buff = new byte[nLenRead];
									fs.Position = (int)nIndex;
									nLen = fs.Read(Buff,0,(int)nLenRead);
									if (nLen > 0)
									{
										// Concatenating with "" turns a null reply into "", which
										// the next line records as "1" and so as a failure.
										string sReply = ("" + wrs.putFile(remF1,nIndex,0,Buff,remF)).Trim();
										sRes = (sReply.Length > 0 ? sReply : "1")+" "+nIndex.ToString();
										// A reply starting with "0" means the chunk was accepted.
										// Any other first character stops the loop. An empty reply
										// is recorded as "1". The offset is appended only to the
										// result text.
										if (sRes.Trim().Substring(0,1) != "0")
										{
											break;
										}
										else
										{
											nIndex = nIndex + nLen;
											this.Update();
											form_pro.AddPos(10);
										}
									}
									else
									{
										break;
									}
								}
								fs.Close();
								form_pro.SetPos(100);
								form_pro.Close();
								form_pro.Dispose();
								this.Cursor = Cursors.Default;
								// Success depends only on the reply to the last chunk sent.
								if (sRes.Trim().Substring(0,1) == "0")
								{
									MessageBox.Show(this,"การแนบ File เสร็จสมบูรณ์","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
									lChkOk = true;
									cAtt_File  = att_f.FullName.Substring(att_f.FullName.LastIndexOf("\\")+1);
									cCheckUpload = "1";
									Close();
								}
								else{
									cAtt_File  = "";
									cCheckUpload = "0";
									// On failure the partial remote file is deleted and the form
									// stays open.
									wrs.delFile(remF1,remF);
									MessageBox.Show(this,"การแนบ File ไม่สมบูรณ์","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Error);
								}
							}		
						}
						else
						{
							MessageBox.Show(this,"ไม่พบ File ที่ต้องการแนบ!","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
						}
					}
				}
				else
				{
					// Reached when the key is incomplete or the file is already marked as
					// uploaded. The full typed path is stored with flag "0" and the form closes
					// with lChkOk true.
					MessageBox.Show(this,"การแนบ File จะทำตอนบันทึกข้อมูลอีกครั้ง","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
					cAtt_File = att_filename.Text.Trim();
					cCheckUpload = "0";
					lChkOk = true;
					Close();
				}
			}
		}
		#endregion

		#region "bt_RemoveAtt_Click"
		/// <summary>
		/// With a full key and flag "1", the remote file is deleted and success means delFile
		/// returned more than zero. Otherwise a local-only name is simply cleared.
		/// </summary>
		private void bt_RemoveAtt_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this,"ท่านต้องการลบ File ที่แนบหรือไม่","ขอคำยืนยัน",
				MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
			{			
				if (cAtt_File.Length > 0 && cProjectId.Trim().Length >= 10 && nActNo > 0 && cCheckUpload.Equals("1"))
				{
					this.Cursor = Cursors.WaitCursor;
					FormPG1 form_pro = new FormPG1();
					form_pro.SetTitle("กำลังลบ File");
					form_pro.Show();
					wrs1_FileService2 wrs = new wrs1_FileService2();
					string remF = "D:\\FileServer\\BProject1\\";
					string remF1 = "PA"+cProjectId.Trim()+nActNo.ToString("00")+".wrz" ;					
					form_pro.SetPos(10);
					bool deled = false;
					if (wrs.delFile(remF1,remF) > 0){deled = true;}
					form_pro.SetPos(100);
					form_pro.Close();
					form_pro.Dispose();
					this.Cursor = Cursors.Default;
					if (deled)
					{
						MessageBox.Show(this,"ทำการลบ File แล้ว","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);						
						cAtt_File = "";
						cCheckUpload = "0";
						att_filename.Text = "";		
						lChkOk = true;
						Close();
					}
					else
					{
						MessageBox.Show(this,"ไม่สามารถลบ File ได้","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);				
					}
				}
				else
				{
					if (cAtt_File.Length > 0)
					{
						cAtt_File = "";
						cCheckUpload = "0";
						att_filename.Text = "";		
						lChkOk = true;
						Close();
					}
					else
					{
						MessageBox.Show(this,"ไม่มีการแนบ File","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
					}
				}
			}
		}
		#endregion

		#region "bt_Show_Click"
		/// <summary>
		/// A file on the server is downloaded, unzipped and opened with its associated program. A
		/// file not yet uploaded is opened straight from the path in the text box.
		/// </summary>
		private void bt_Show_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this,"ท่านต้องการอ่าน File ที่แนบหรือไม่ (ถ้าต้องการให้กด OK แล้วรอจนกว่าจะเสร็จสมบูรณ์)","ขอคำยืนยัน",
				MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
			{		
				if (cAtt_File.Length > 0 && cProjectId.Trim().Length >= 10 && nActNo > 0 && cCheckUpload.Equals("1"))
				{	
					this.Cursor = Cursors.WaitCursor;
					FormPG1 form_pro = new FormPG1();
					form_pro.SetTitle("กำลัง Download File");
					form_pro.Show();
					wrs1_FileService2 wrs = new wrs1_FileService2();
					string localF = "C:\\LANDANEX\\PJ1.wrz";
					string remF = "D:\\FileServer\\BProject1\\";
					string remF1 = "PA"+cProjectId.Trim()+nActNo.ToString("00")+".wrz" ;					
					long nLenPart = 16*1024;
					long nLen = 0;
					long nIndex = 0;
					// The remote size is the expected total. Zero or less skips the download and
					// ends in the failure message.
					nLen = wrs.getFileSize(remF1,remF);
					if (nLen > 0)
					{
						byte[] bf;
						int nLenR = 0;
						try
						{
							if (System.IO.File.Exists(localF))
							{
								System.IO.File.Delete(localF);
							}
							System.IO.FileStream fs = new System.IO.FileStream(localF,System.IO.FileMode.Create);
							while (true)
							{
								bf = wrs.getFile(remF1,nIndex,nLenPart,remF);
								nLenR = bf.Length;
								// A one-byte zero reply is the service's stop marker unless it is
								// exactly the last byte. For example, with nLen 16385 and nIndex
								// 16384 it is real data and is written.
								if (nLenR > 1 || bf[0] != 0)
								{
									fs.Write(bf,0,nLenR);
									nIndex = nIndex + nLenR;
									form_pro.AddPos(10);
								}
								else
								{
									if (nLenR == 1 && bf[0] == 0)
									{
										if (nIndex+1 == nLen)
										{
											fs.Write(bf,0,nLenR);
											nIndex = nIndex + nLenR;
											form_pro.AddPos(10);
										}
										else
										{
											break;
										}
									}
									else
									{
										break;
									}
								}
							}
							fs.Close();
						}
						catch
						{
						}
					}
					form_pro.SetPos(100);
					form_pro.Close();
					form_pro.Dispose();
					this.Cursor = Cursors.Default;
					// Exceptions in the download loop are swallowed, so completeness is judged
					// here only by whether nIndex reached nLen.
					if (nIndex >= nLen && nLen > 0)
					{
						if (!System.IO.Directory.Exists("C:\\LANDANEX\\BProject1\\"))
						{
							System.IO.Directory.CreateDirectory("C:\\LANDANEX\\BProject1\\");
						}
						wr_Lib1.Zip.wr_Zip3 zip = new wr_Lib1.Zip.wr_Zip3(new AllowDLL().getKey1());
						// Unzips to the stored file name inside the local BProject1 folder, which
						// is then opened.
						zip.UnZip(localF,"C:\\LANDANEX\\BProject1\\"+cAtt_File);
						try
						{
							// Errors from opening the file are ignored.
							System.Diagnostics.Process finp = System.Diagnostics.Process.Start("C:\\LANDANEX\\BProject1\\"+cAtt_File);
						}
						catch
						{
						}
					}
					else
					{
						MessageBox.Show(this,"การอ่าน File ไม่สมบูรณ์","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Error);
					}					
				}
				else
				{
					if (System.IO.File.Exists(att_filename.Text.Trim()))
					{
						System.Diagnostics.Process finp = System.Diagnostics.Process.Start(att_filename.Text.Trim());
					}
					else
					{
						MessageBox.Show(this,"ไม่มีการแนบ File","แจ้งเตือน",MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
					}
				}
			}
		}
		#endregion

		#region "FormBProject14_Att_Closing"
		/// <summary>
		/// Puts the working directory back to the fixed folder whichever way the form closes.
		/// </summary>
		private void FormBProject14_Att_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.IO.Directory.SetCurrentDirectory("C:\\LANDANEX") ;
		}
		#endregion
		#endregion
	}
	#endregion
}
