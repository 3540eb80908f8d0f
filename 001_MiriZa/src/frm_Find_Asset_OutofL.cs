namespace MiriZa
{
	//------------------------------------------------------------------------------
	/// <summary>frm_Find_Asset_Outof over the durable materials of mis.Asset2 (read by frm_Asset_OutofL_Report).</summary>
	public class frm_Find_Asset_OutofL : frm_Find_Asset_Outof
	{
		public frm_Find_Asset_OutofL()
		{
			this.cTable = "mis.Asset2";
			this.columnHeader1.Text = "หมายเลขวัสดุ";
			this.Name = "frm_Find_Asset_OutofL";
			this.Text = "บันทึกการแทงจำหน่ายวัสดุคงทน";
		}
	}
}
