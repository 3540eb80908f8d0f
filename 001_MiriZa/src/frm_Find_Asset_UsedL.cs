/*
 * Reuses frm_Find_Asset_Maintenance over mis.Asset2, relabels its controls, and overrides ShowList
 * so the chosen id opens frm_Asset_UsedL_List.
 */
namespace MiriZa
{
	//------------------------------------------------------------------------------
	/// <summary>frm_Find_Asset_Maintenance over the durable materials of mis.Asset2, opening their transfers.</summary>
	public class frm_Find_Asset_UsedL : frm_Find_Asset_Maintenance
	{
		public frm_Find_Asset_UsedL()
		{
			this.cTable = "mis.Asset2";
			this.btn_Show.Text = "แสดงรายการโอนย้าย";
			this.columnHeader1.Text = "หมายเลขวัสดุ";
			this.Name = "frm_Find_Asset_UsedL";
			this.Text = "ค้นหารายการวัสดุคงทน";
		}

		protected override void ShowList(string cId)
		{
			frm_Asset_UsedL_List FACN = new frm_Asset_UsedL_List();
			// Data is loaded before the modal ShowDialog, and the form is disposed once the dialog
			// closes.
			FACN.LoadsDatas(cId);
			FACN.ShowDialog(this);
			FACN.Dispose();
		}
	}
}
