namespace TORVIVAN
{
	/// <summary>
	/// Pick one supplier ("tax no  name") from the list the supplier search found.
	/// </summary>
	public class FormCOP1_2 : FormFind1
	{
		public FormCOP1_2()
		{
			this.Name = "FormCOP1_2";
			this.Text = "เลือกผู้ขาย";
		}
	}
}
