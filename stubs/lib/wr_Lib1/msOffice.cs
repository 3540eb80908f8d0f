// Stand-in for the maker's wr_Lib1.msOffice (not available): the same Excel/Word work as the
// Naga_OfficeLib1.msOffice stand-ins (NPOI on a copy of the report template).
namespace wr_Lib1.msOffice
{
    public class msExcel : Naga_OfficeLib1.msOffice.msExcel { }
    public class msWord : Naga_OfficeLib1.msOffice.msWord { }
}
