// Stand-in for the maker's Welritra_OfficeLib1.msOffice.msExcel (not available; 003 frm_Asset2):
// the same Excel work as the Naga_OfficeLib1.msOffice stand-in (NPOI on the report's copy).
namespace Welritra_OfficeLib1.msOffice
{
    public class msExcel : Naga_OfficeLib1.msOffice.msExcel { }
}
