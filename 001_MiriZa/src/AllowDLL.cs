namespace MiriZa
{
    /// <summary>Key that the program hands to the wr_Lib1 classes it creates.</summary>
    public class AllowDLL
    {
        public string getKey1()
        {
            return "MiriZa";
        }
    }
}
