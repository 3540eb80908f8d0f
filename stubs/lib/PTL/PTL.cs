// Stand-in for the maker's PTL library (not available): 002 FormBProjectRep1 imports its namespaces
// PTL, PTL.FileService and PTL.BudgetService but uses none of their types, so they stay empty.
namespace PTL.FileService { }
namespace PTL.BudgetService { }
