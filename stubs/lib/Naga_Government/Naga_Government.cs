// Stand-in for the maker's Naga_Government library (not available): 002 FormBProjectRep1 imports the
// namespace but uses none of its types, so it stays empty.
namespace Naga_Government { }
