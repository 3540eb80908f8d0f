-- Schema mis of the program's databases (mis1, and a budget-year database such as mis66).
-- Strings are bpchar (trailing spaces don't count in =, as on SQL Server); dates are stored as text.
create schema if not exists mis;

-- T-SQL functions the program's SQL calls
create or replace function public.isnull(anycompatible, anycompatible) returns anycompatible
  language sql immutable as 'select coalesce($1, $2)';
create or replace function public.len(text) returns integer
  language sql immutable as 'select length(rtrim($1))';
create or replace function public.getdate() returns timestamp
  language sql stable as 'select localtimestamp';

-- Login and settings
create table mis.gf_ProData (gf3_version bpchar);
create table mis.gf_Operator (user_id bpchar, user_password bpchar, user_name bpchar, user_department bpchar, user_right bpchar);

-- Master data
create table mis.Department (Dep_Id bpchar, Dep_Name bpchar);
create table mis.DepType (DepType_Id bpchar, DepType_Name bpchar);
create table mis.BudgetType (BudgetType_Id bpchar, BudgetType_Name bpchar);
create table mis.FundCenter (FundCenter_Id bpchar, FundCenter_Name bpchar, BudgetType_Id bpchar);
create table mis.Activity (act_id bpchar, Act_Name bpchar, Dep_Id bpchar, fund_id bpchar);
create table mis.AssetClass (ASClass_Id bpchar, ASClass_Name bpchar, Max_Age numeric, DRate numeric, Asset_Subtype bpchar);
create table mis.AssetType (ASType_Id bpchar, ASType_Name bpchar);
create table mis.AssetTypeM (ASType_id bpchar, ASType_Name bpchar);
create table mis.AssetRunNo (BYear bpchar, ASClass_Id bpchar, ASType_Id bpchar, No1 integer, No2 integer, No3 integer, No4 integer);
create table mis.AssetRunNoM (BYear bpchar, ASClass_Id bpchar, ASType_Id bpchar, No1 integer, No2 integer);
create table mis.AssetRunNoM2 (BYear bpchar, Dep_Id bpchar, ASClass_Id bpchar, ASType_Id bpchar, No1 integer, No2 integer, No3 integer, No4 integer);
create table mis.AssetDepM (Dep_Id bpchar, Dep_Name bpchar, ASClass_Id bpchar, ASName bpchar, No2 integer, Remark bpchar, Chk bpchar default ' ');
create table mis.AssetRunNo2 (Byear bpchar, MA1_No integer default 1, Req1_No integer default 1, Req2_No integer default 1);
create table mis.Meterial_RunNo (Byear bpchar, RunNo1 integer default 1);
create table mis.gf_unit (Unit_Id bpchar, Unit_Name bpchar);
create table mis.gf_Supplier (supp_id bpchar, Supp_Name bpchar, supp_address bpchar, Tax_No bpchar);
create table mis.gf_Paid_GItem (PGI_ID bpchar, PGI_Name bpchar);
create table mis.Meterial (PGType_Id bpchar primary key, PGType_Name bpchar, PGI_ID bpchar); -- frm_meterial_add updates when its insert fails

-- Assets (Asset1) and durable materials (Asset2)
create table mis.Asset1 (Asset_Id bpchar, Asset_Name bpchar, Asset_Detail bpchar, Asset_Price numeric, Asset_Num numeric, Asset_Unit bpchar,
  Regist_Date bpchar, Max_Age numeric, DRate numeric, Age numeric default 0, Used_Status bpchar, Budget_Id bpchar, Budget_Type_Id bpchar, Fund_Id bpchar,
  Dep_Id bpchar, Dep_Name bpchar, SubDep_Name bpchar, Location_Name bpchar, Actor_Name bpchar, Supp_Id bpchar, Supp_Name bpchar,
  Guarantee_End_Date bpchar, Guarantee_Detail bpchar, Refer_Date bpchar, Refer_No bpchar, Regist_Year bpchar,
  ASClass_Id bpchar, ASType_Id bpchar, Asset_Lot_No bpchar, Old_Id bpchar, Last_Price numeric default 0, VD_PerYear numeric default 0,
  VD_Total numeric default 0, VD_Last_Cal bpchar default ' ', Regist_User bpchar, Edit_User bpchar, Asset_inType bpchar default ' ',
  Post_Date bpchar default ' ', Post_Time bpchar default ' ', Asset_Model bpchar default ' ',
  Outof_Date bpchar default ' ', Outof_Amount numeric default 0, Outof_Remark bpchar default ' ', Outof_User bpchar default ' ');
create table mis.Asset2 (like mis.Asset1 including defaults);
create table mis.Asset1_AddDetail (Asset_Id bpchar, Asset_Remark bpchar);
create table mis.AssetCal1 (Asset_Id bpchar, Start_Date bpchar, Cal_Date bpchar, Regist_Date bpchar, Exp_Date bpchar, Asset_Amt numeric,
  Max_Age numeric, Asset_Price numeric, Asset_Num numeric, Age_Days integer, CostPerDay numeric, Inc_Days integer, Cal_Days integer,
  VD_Inc_Amt numeric, VD_Cal_Amt numeric, VD_Total_Amt numeric, BAL_Amt numeric, Note bpchar, User_Id bpchar, Chk bpchar default ' ');
create table mis.Asset1_PriceList (ASType_Id bpchar, Item_Count integer, Asset_Name bpchar, Asset_Detail bpchar,
  Asset_Price1 numeric, Asset_Price2 numeric, Asset_Price3 numeric, chk bpchar default ' ');

-- Requisition (Using/UsingSet), transfer (Used), maintenance, repair notices
create table mis.Asset1_Using (Req_No bpchar, Req_Date bpchar, Dep_Id bpchar, Dep_Name bpchar, Actor_Name bpchar,
  Chk bpchar default ' ', Date_Delete bpchar default ' ', User_Delete bpchar default ' ');
create table mis.Asset2_Using (Req_No bpchar, Req_Date bpchar, Dep_Id bpchar, Dep_Name bpchar, Actor_Name bpchar, Actor_Pos bpchar,
  User_Id bpchar, chk bpchar default ' ', Date_Delete bpchar default ' ', User_Delete bpchar default ' ');
create table mis.Asset1_UsingSet (Req_No bpchar, Asset_Id bpchar, SubDep_Name bpchar, Location_Name bpchar,
  Chk bpchar default ' ', Date_Delete bpchar default ' ', User_Delete bpchar default ' ');
create table mis.Asset2_UsingSet (like mis.Asset1_UsingSet including defaults);
create table mis.Asset1_Used (Asset_Id bpchar, Dep_Id bpchar, Dep_Name bpchar, SubDep_Name bpchar, Location_Name bpchar, Actor_Name bpchar,
  Post_date bpchar, Post_Time bpchar, End_Date bpchar default ' ', End_Time bpchar default ' ', VD_Total numeric default 0, User_Id bpchar, Chk bpchar default ' ');
create table mis.Asset2_Used (like mis.Asset1_Used including defaults);
create table mis.Asset1_Maintenance (Asset_Id bpchar, Maint_Date bpchar, Maint_Detail bpchar, Maint_Amount numeric, Maint_Actor bpchar,
  Refer_Date bpchar, Refer_No bpchar, Dep_id bpchar, Dep_Name bpchar, SubDep_Name bpchar, Asset_Amount numeric, User_Id bpchar);
create table mis.Asset1_MA1_Head (MA_No bpchar, MA_Date bpchar, Dep_Id bpchar, Dep_Name bpchar, Head_Name bpchar, Actor_Name bpchar, Actor_Pos bpchar,
  Remark bpchar, User_Id bpchar, chk bpchar default ' ', Date_Delete bpchar default ' ', User_Delete bpchar default ' ');
create table mis.Asset1_MA1_Item (MA_No bpchar, Item_No integer, Asset_Id bpchar, Asset_Detail bpchar, Asset_Price numeric, MA_Detail bpchar,
  MA_Remark bpchar, CutPaid_No bpchar, CutPaid_Count integer, Chk bpchar default ' ');

-- Purchases (read from the budget-year database) and consumable materials
create table mis.gf_buy_head (CutPaid_No bpchar, dep_id bpchar, Act_Id bpchar, PGI_ID bpchar, Vat_Rate numeric default 0, chk bpchar default ' ');
create table mis.gf_buy_item (CutPaid_No bpchar, Item_no integer, Item bpchar, Num numeric, Price numeric, unit_id bpchar, supp_id bpchar, dep_id bpchar);
create table mis.gf_Buy2_Head (CutPaid_No bpchar);
create table mis.gf_Buy3_Head (CutPaid_No bpchar);
create table mis.gf_buy_Asset1 (CutPaid_No bpchar, item_no integer, Asset_Name bpchar, Asset_Detail bpchar, Asset_Price numeric, Asset_Num numeric,
  Asset_Unit bpchar, Regist_Date bpchar, Budget_Id bpchar, Budget_Type_Id bpchar, Fund_Id bpchar, Dep_id bpchar, Dep_Name bpchar,
  SubDep_Name bpchar, Location_Name bpchar, Actor_Name bpchar, Supp_Id bpchar, Supp_Name bpchar, Guarantee_End_Date bpchar,
  Guarantee_Detail bpchar, Refer_Date bpchar, Refer_No bpchar, Regist_Year bpchar, ASClass_Id bpchar, ASType_Id bpchar,
  Asset_Lot_No bpchar, Regist_User bpchar, chk bpchar default ' ', Old_Id bpchar default ' ');
create table mis.gf_buy_Asset2 (CutPaid_No bpchar, item_no integer, count_no integer, Serial_No bpchar, Remark bpchar, chk bpchar default ' ');
create table mis.Meterial_In (CutPaid_No bpchar, Item_Count integer, Item bpchar, Num numeric, NumL numeric, Price numeric, Total numeric,
  Unit_Id bpchar, PGType_Id bpchar, supp_id bpchar, dep_id bpchar, sub_dep_id bpchar, sub_dep_name bpchar, Act_id bpchar,
  Date_Save bpchar, remark bpchar, Regist_User bpchar, Edit_User bpchar, Chk bpchar default ' ');
create table mis.Meterial_Out_H (MT_No bpchar, MT_Date bpchar, VC_Name bpchar, VC_Dep bpchar, Use_Location bpchar, Regist_User bpchar,
  Chk bpchar default ' ', Delete_Date bpchar default ' ', Delete_User bpchar default ' ');
create table mis.Meterial_Out_I (MT_No bpchar, MT_Count integer, CutPaid_No bpchar, Item_Count integer, Item bpchar, NumL numeric, Price numeric,
  Total numeric, Unit_id bpchar, dep_id bpchar, Chk bpchar default ' ');

-- Payment vouchers and advances (002 screens; v_VCPay2_Item is read by the 001 reports)
create table mis.VCPay2_Head (Refer_no bpchar, Refer_date bpchar, vc_no bpchar, vc_date bpchar, vc_name1 bpchar, vc_pos1 bpchar, remark bpchar,
  total_budget numeric, total_amount numeric, vc_num integer, BudgetType_Id bpchar, BudgetType_Name bpchar, PGI_ID bpchar, PGI_Name bpchar,
  Dep_id bpchar, User_Id bpchar, FRec_Date bpchar, FUser_Id bpchar, chk bpchar default ' ');
create table mis.VCPay2_Item (Refer_No bpchar, Refer_Count integer, Doc_No bpchar, Doc_Date bpchar, vc_item bpchar, vc_amount1 numeric,
  vc_amount2 numeric, VAT_Rate numeric, VAT_Amount numeric, Tax_Amount numeric, Disc_Amount numeric, Late_Amount numeric, Supp_Id bpchar,
  Supp_Name bpchar, Paid_to_Name bpchar, PGI_ID bpchar, Account_No bpchar, Advance_Stt bpchar, Advance_No bpchar, Advance_Amount numeric,
  Paid_to_Stt bpchar, VC_Num integer, CutPaid_No bpchar, act_id bpchar, AP_Id bpchar, remark bpchar, Paid_Date bpchar, Paid_No bpchar,
  chk bpchar default ' ');
create view mis.v_VCPay2_Item as
  select i.*, h.vc_no as VC_No, h.chk as h_Chk from mis.VCPay2_Item i join mis.VCPay2_Head h on h.Refer_no = i.Refer_No;
create table mis.VCAdvance1_Head (Advance_No bpchar, Advance_Name bpchar, Advance_Cause bpchar, Refer_No bpchar, Paid_Amount numeric,
  Ret1_Amount numeric default 0, Ret2_Amount numeric default 0, Ret3_Amount numeric default 0, Chk bpchar default ' ');
create table mis.VCAdvance1_Return (Refer_No bpchar, Advance_No bpchar, Return_Date bpchar, Bill_No bpchar, Return_Amount numeric,
  ReferB_No bpchar, VC_No bpchar, ReferB_Count integer, User_Id bpchar, Chk bpchar default ' ');
create table mis.gf_Account (Account_No bpchar, Account_Name bpchar);
create table mis.ActivityPaid (CutPaid_No bpchar, Item bpchar, Act_id bpchar, PGI_ID bpchar, Cut_Amt numeric, Remark bpchar, User_Id bpchar,
  FinanceChk bpchar, chk bpchar default ' ');
create table mis.ActivityPaid2 (CutPaid_No bpchar, ReferB_No bpchar, Post4_Date bpchar, Post4_Time bpchar);
create table mis.Paid_GItem (PGI_ID bpchar, PGI_Name bpchar, ChkItem bpchar);
create table mis.PaidSubType (PaidSubType_Id bpchar, PaidSubType_Name bpchar);
create table mis.RunNo (Budget_Year bpchar, paid_no integer default 1, RAsset_no integer default 1);

-- Projects (002 screens)
create table mis.PlanType (PlanType_Id bpchar, PlanType_Name bpchar);
create table mis.PlanSubType (PlanSubType_Id bpchar, PlanSubType_Name bpchar);
create table mis.ProjectType (ProjectType_Id bpchar, ProjectType_Name bpchar);
create table mis.Strategic (Strategic_Id bpchar, Strategic_Name bpchar);
create table mis.Goals (strategic_id bpchar);
create table mis.STTG_KPI1 (Kpi_Id bpchar, Kpi_Name bpchar);
create table mis.STTG_Tactic1 (tactic_id bpchar);
create table mis.ProjectACT (Project_id bpchar, Act_No bpchar, Act_name bpchar, BudgetType_Id bpchar, AResult_num numeric, AResult_unit bpchar,
  BAmount1 numeric, BAmount2 numeric, BAmount3 numeric, BAmount4 numeric, BAmount5 numeric, BAmount6 numeric, BAmount7 numeric,
  BAmount8 numeric, BAmount9 numeric, BT_Amt1 numeric, BT_Amt2 numeric, BT_Amt3 numeric, BT_Amt4 numeric);
create table mis.ProjectJobs (Proj_Id bpchar, Proj_Name bpchar, Project_Id bpchar, Project_name bpchar, ProjectType_Id bpchar, PlanType_id bpchar,
  PlanSubType_id bpchar, Strategic_id bpchar, Tactic_id bpchar, dep_id bpchar, Chk bpchar default ' ');
create table mis.ProjectJobsAct (Proj_Id bpchar, Act_Id bpchar, Budget_Amt numeric);
create table mis.ProjectJobsAss (Proj_Id bpchar, Budget_Year bpchar, Term_No bpchar, Index_Point bpchar, Index_Remark bpchar, Problem bpchar, Request bpchar);
create table mis.ProjectJobsAssItems (Proj_Id bpchar, Budget_Year bpchar, Term_No bpchar, Item bpchar, Work_Stt bpchar, Work_Remark bpchar,
  Work_FileId bpchar, Work_FileName bpchar);
create table mis.ProjectJobsDocs (Proj_Id bpchar, Doc_Id bpchar, Doc_Name bpchar, Doc_Detail bpchar, Doc_FileName bpchar, chk bpchar default ' ');
create table mis.ProjectJobsItem (Proj_Id bpchar, Item bpchar, Key_Index1 bpchar, Key_Index2 bpchar, Result_Count integer, Result_Unit bpchar,
  Budget_Amount numeric, Schedule_Mon bpchar);
create view mis.v_ProjectJobsAct as
  select p.Proj_Id, p.Act_Id, a.Act_Name, p.Budget_Amt from mis.ProjectJobsAct p left join mis.Activity a on a.act_id = p.Act_Id;
-- 002 views whose base tables the code does not hold: plain tables with the columns the code reads
create table mis.v_ProjectJobs (Proj_Id bpchar, Proj_Name bpchar, Proj_Type bpchar, ProjectType_Name bpchar, ActivityType_Name bpchar,
  Budget_Year bpchar, Dep_Id bpchar, Dep_Name bpchar, Func_Id bpchar, Kpi_Id bpchar, Tactic_Id bpchar, Key_Index1 bpchar, Key_Index2 bpchar,
  Location_Work bpchar, Worker bpchar, Req_Item1 bpchar, Req_Item2 bpchar, Req_Item3 bpchar, chk bpchar default ' ');
create table mis.v_ProjectACT1 (Project_Id bpchar, Project_Name bpchar, Act_No bpchar, Act_Name bpchar, BudgetType_Id bpchar, PlanType_Id bpchar,
  PlanSubType_Id bpchar, Strategic_Id bpchar, Tactic_Id bpchar, dep_id bpchar, BAmount1 numeric, BAmount2 numeric, BAmount3 numeric,
  BAmount4 numeric, BAmount5 numeric, BAmount6 numeric, BAmount7 numeric, BAmount8 numeric, BAmount9 numeric, BA4_2 bpchar, GPaid bpchar,
  chk bpchar default ' ');
create table mis.v_ProjectJobsBPlan (Proj_Id bpchar, BudgetType_Id bpchar, BudgetType_Name bpchar, PaidSubType_Id bpchar, PaidSubType_Name bpchar,
  Paid_Detail bpchar, Phase1_Amt numeric, Phase2_Amt numeric, Phase3_Amt numeric, Phase4_Amt numeric);
create table mis.v_ProjectJobsTerm1Items (Dep_Id bpchar, proj_id bpchar, proj_name bpchar);
create table mis.v_ProjectJobsTerm2Items (like mis.v_ProjectJobsTerm1Items);
create table mis.v_ProjectJobsTerm3Items (like mis.v_ProjectJobsTerm1Items);
create table mis.v_ProjectJobsTerm4Items (like mis.v_ProjectJobsTerm1Items);
create table mis.v_ActivityTypeDep1 (ActivityType_Id bpchar, ActivityType_Name bpchar, Dep_Id bpchar, ProjectType_Name bpchar,
  PlanType_Name bpchar, PlanSubType_Name bpchar);
create table mis.v_gf_Activity (Act_Id bpchar, budget_id bpchar, func_id bpchar, fund_id bpchar);
create table mis.v_gf_Buy_Item (CutPaid_No bpchar, supp_id bpchar, PGI_ID bpchar, Paid_Amt numeric, VAT_Rate numeric);
create table mis.v_gf_Buy2_Item (CutPaid_No bpchar, supp_id bpchar);

-- Rows the start needs
insert into mis.gf_ProData values ('1.0.0');
insert into mis.gf_Operator values ('gf001', 'gf001', 'ผู้ดูแลระบบ', '01000', '1');
insert into mis.Department values ('01000', 'สำนักงานเลขานุการ'), ('02000', 'กองคลัง');
insert into mis.DepType values ('01', 'สำนักงานเลขานุการ'), ('02', 'กองคลัง');
insert into mis.BudgetType values ('1', 'เงินงบประมาณ'), ('2', 'เงินนอกงบประมาณ');
insert into mis.FundCenter values ('1000', 'งบประมาณแผ่นดิน', '1'), ('2000', 'เงินรายได้', '2');
insert into mis.AssetClass values ('04.00', 'ครุภัณฑ์สำนักงาน', 5, 20, '1'), ('01.00', 'อาคารถาวร', 25, 4, '1'), ('90.00', 'ที่ดิน', 0, 0, '0');
insert into mis.AssetType values ('7110-001-0001', 'โต๊ะทำงาน'), ('5410-001-0001', 'อาคารสำนักงาน'), ('0000-001-0001', 'ที่ดินเปล่า');
insert into mis.AssetRunNo values ('2567', '04.00', '7110-001-0001', 0, 0, 0, 0), ('2567', '01.00', '5410-001-0001', 0, 0, 0, 0),
  ('2567', '90.00', '0000-001-0001', 0, 0, 0, 0);
insert into mis.gf_unit values ('001', 'เครื่อง'), ('002', 'ชุด'), ('003', 'หลัง');
insert into mis.gf_Supplier values ('0001', 'ร้านตัวอย่างพาณิชย์', 'กรุงเทพมหานคร', '0105500000001'), ('0002', 'บริษัท ตัวอย่าง จำกัด', 'นนทบุรี', '0105500000002');
insert into mis.gf_Paid_GItem values ('213001', 'วัสดุสำนักงาน'), ('213002', 'วัสดุงานบ้านงานครัว');
insert into mis.AssetRunNo2 (Byear) values (to_char(current_date + interval '3 months', 'YYYY')::integer + 543);
insert into mis.Meterial_RunNo (Byear) values (to_char(current_date + interval '3 months', 'YYYY')::integer + 543);
