-- Tables of the local Jet/Access file C:/MiriZa/dbAsset.mdb (Mo_odb, DB_Access), kept in the PostgreSQL
-- database "mdb", schema public (the Jet SQL names no schema). Strings are bpchar, dates stored as text.
create table t_report (Regist_Date bpchar, ASType_Id bpchar, Asset_Name bpchar, Asset_Id bpchar, Asset_Num numeric, Asset_Price numeric,
  Max_Age numeric, mount1 numeric, DRate numeric, Ann numeric, b numeric, Acc numeric, Net numeric);
create table t_test1 (Num_Id bpchar, Asset_Id bpchar, Asset_Name bpchar, Dep_Name bpchar);
create table t1 (Asset_Id bpchar, Regist_Date bpchar);
create table Asset1 (Asset_Id bpchar, Asset_Name bpchar, Asset_Detail bpchar, Asset_Price numeric, Asset_Num numeric, Asset_Unit bpchar,
  Regist_Date bpchar, Max_Age numeric, DRate numeric, Age numeric, Used_Status bpchar, Budget_Id bpchar, Budget_Type_Id bpchar, Fund_Id bpchar,
  Dep_Id bpchar, Dep_Name bpchar, SubDep_Name bpchar, Location_Name bpchar, Actor_Name bpchar, Supp_Id bpchar, Supp_Name bpchar,
  Guarantee_End_Date bpchar, Guarantee_Detail bpchar, Refer_Date bpchar, Refer_No bpchar, Regist_Year bpchar,
  ASClass_Id bpchar, ASType_Id bpchar, Asset_Lot_No bpchar, Old_Id bpchar, Last_Price numeric, VD_PerYear numeric,
  VD_Total numeric, VD_Last_Cal bpchar, Regist_User bpchar, Edit_User bpchar);
create table t_assetnp (like Asset1);
create table t_assetkp (like Asset1);
