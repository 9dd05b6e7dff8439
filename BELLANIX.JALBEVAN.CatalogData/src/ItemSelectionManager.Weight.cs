/*
 * Assigns a unit weight to each bill-of-materials item on an ItemSelectionResult, as one step that
 * relies on the selection code, model code and size steps having already marked the item "OK".
 * DetermineItemWgt walks misr.BOMItems once and tests each item against a fixed chain of SelCode
 * patterns, then ModelCode patterns; the first match decides the rule. Each rule either copies a
 * single value from a catalog table in _tdsCatalog or combines several table values with the
 * item's Dim, Length or Size. The run-wide inputs come from _param, _tdrInstType and the size
 * numbers held on misr. Each item ends with UnitWgt and WgtStatus set, and each lookup failure is
 * written to both the message list and the log.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        #region DetermineItemWgt - Weight
        /// <summary>
        /// Nothing is returned; results are written onto each BOMItem. WgtStatus ends as "OK",
        /// "HOLD:Weight_Not_Found" when a single looked-up weight is missing, or
        /// "HOLD:Weight_Not_Calculated" when a formula input is missing. The branches are tested in
        /// source order and only the first match runs, so moving a branch can change which rule an
        /// item gets.
        /// </summary>
        private void DetermineItemWgt(ItemSelectionResult misr)
        {
            // Separates this step's entries from those of earlier steps in the same log.
            misr.AddLog("**** Weight ****************************");
            // 품목명세표 품목
            foreach (BOMItem bomItem in misr.BOMItems)
            {
                // These are exact, case-sensitive string comparisons. An item that failed any
                // earlier step keeps its previous WgtStatus and UnitWgt untouched.
                if (bomItem.SelCodeStatus != "OK" || bomItem.ModelCodeStatus != "OK" || bomItem.SizeStatus != "OK")
                    continue;

                // Marks the item as started; any item that matches no branch below keeps this
                // value, which shows that no weight rule was applied.
                bomItem.WgtStatus = "BEGIN:Weight";
                // A selection code that has no ModelTypeDef row stops the item before the rule
                // chain, so it keeps the begin marker set above.
                if (_tdsCatalog.ModelTypeDef.FindBySelCode(bomItem.SelCode) == null)
                {
                    // Every message in this method starts with "[PartNo] ModelCode (SelCode)", so
                    // each log entry can be traced back to its item.
                    string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [Model Type]. (Internal error)", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                    // Each failure is sent both to the user-facing messages and to the log, in
                    // that order.
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    continue;
                }

                // Air Vent Device - VS_1501 ~ VS_1507
                if (Regex.IsMatch(bomItem.SelCode, @"^\*VS_[ABCDEFG]$"))
                {
                    // The key is the model code, the VS size number and the dim name. VSSizeNo is
                    // read through .Value, so it must hold a value whenever an item reaches this
                    // branch; a null would throw InvalidOperationException out of the whole loop.
                    CatalogDataSet.VSDimRow tdr = _tdsCatalog.VSDim.FindByModelCodeVSSizeNoDimName(
                        bomItem.ModelCode, misr.VSSizeNo.Value, "Weight");
                    if (tdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. VSDim(VSSizeNo={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, misr.VSSizeNo);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        // Branches that only copy one table value use Not_Found on failure.
                        // Formula branches use Not_Calculated.
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    // The table value is used as the unit weight without any scaling.
                    bomItem.UnitWgt = tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Cradle Support (ST, SZ)         : CS1501~CS1506
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*CS_[HV]_[ABCDEFG]$"))
                {
                    // CSDim rows cover a range of size numbers, inclusive at both ends. The first
                    // row in table order whose range contains CSSizeNo is used. For example, a
                    // CSSizeNo of 3 matches a row with From 1 and To 4. If two ranges overlap, the
                    // earlier row wins.
                    CatalogDataSet.CSDimRow tdr = _tdsCatalog.CSDim.FirstOrDefault(tdr1 =>
                        tdr1.ModelCode == bomItem.ModelCode && tdr1.CSSizeNoFrom <= misr.CSSizeNo &&
                        misr.CSSizeNo <= tdr1.CSSizeNoTo && tdr1.DimName == "Weight");
                    if (tdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. CSDim(CSSizeNo={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, misr.CSSizeNo);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    bomItem.UnitWgt = tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Spring Nut (BM, FS [Hanger Rod Supplementary Materials])
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*SN_H_(EA|FA)$"))
                {
                    // If the base Weight row is missing, the item is reported and put on hold.
                    CatalogDataSet.ItemDim_ModelCodeRow itdr = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "Weight");
                    // Both the EA and FA variants need this base Weight row. The remaining dims
                    // are only read for EA.
                    if (itdr != null)
                    {
                        decimal? weight = itdr.Value;
                        // Only the exact code "*SN_H_FA" takes the base weight as is. The regex
                        // above lets only EA reach the else part.
                        if (bomItem.SelCode == "*SN_H_FA")
                        {
                            // FA 유형은 쿨라타입명세서 기준
                            bomItem.UnitWgt = weight;
                            bomItem.WgtStatus = "OK";
                        }
                        else
                        {
                            // EA adds an extension length to the base weight: weight + ((Dim − A1
                            // + E1 − B) / 1000) × ExtPipeUnitWeight. Example: Dim 800, A1 100, E1
                            // 50, B 150 gives 600 / 1000 = 0.6, and with ExtPipeUnitWeight 10 that
                            // adds 6 to the base weight.
                            CatalogDataSet.ItemDim_ModelCodeRow tdrA1 = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                                bomItem.ModelCode, bomItem.Size, "A1");
                            CatalogDataSet.ItemDim_ModelCodeRow tdrE1 = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                                bomItem.ModelCode, bomItem.Size, "E1");
                            CatalogDataSet.ItemDim_ModelCodeRow tdrB = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                                bomItem.ModelCode, bomItem.Size, "B");
                            CatalogDataSet.ItemDim_ModelCodeRow tdrExtPipeUnitWeight = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                                bomItem.ModelCode, bomItem.Size, "ExtPipeUnitWeight");
                            // All four dims are fetched before the check. Each missing one is
                            // reported on its own, so one run lists every gap for this size at
                            // once.
                            if (tdrA1 == null || tdrE1 == null || tdrB == null || tdrExtPipeUnitWeight == null)
                            {
                                if (tdrA1 == null)
                                {
                                    string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). ItemDim_ModelCode(SizeCode={4})",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "A1", bomItem.Size);
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                }
                                if (tdrE1 == null)
                                {
                                    string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). ItemDim_ModelCode(SizeCode={4})",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "E1", bomItem.Size);
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                }
                                if (tdrB == null)
                                {
                                    string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). ItemDim_ModelCode(SizeCode={4})",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "B", bomItem.Size);
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                }
                                if (tdrExtPipeUnitWeight == null)
                                {
                                    string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. ItemDim_ModelCode(SizeCode={4})",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "ExtPipeUnitWeight", bomItem.Size);
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                }
                                // This branch ends the loop body, so no continue is needed after
                                // the hold.
                                bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                            }
                            else
                            {
                                {
                                    // [EA 유형] SpringNut / Holder 합성 계산
                                    bomItem.UnitWgt = weight + (((bomItem.Dim - tdrA1.Value + tdrE1.Value - tdrB.Value) / 1000) * tdrExtPipeUnitWeight.Value);
                                }
                                // Only reached when all four dims exist, so the formula above had
                                // every input.
                                bomItem.WgtStatus = "OK";
                            }
                        }
                    }
                    else
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. ItemDim_ModelCode(SizeCode={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                    }
                }
                // Spring Hanger (SH, FS)          : SS1501, SS1504, SS1506, SS1507
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*SS_[ABC]$"))
                {
                    // 쿨라타입명세서 기준을 사용합니다.
                    CatalogDataSet.ItemDim_ModelCodeRow tdrWeight = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "Weight");
                    // All four dims are keyed by the item's ModelCode and Size. The result is
                    // Weight + ((Dim − (F + AdjusterThk) × 2) / 1000) × ExtPipeUnitWeight.
                    // Example: Dim 1000, F 80, AdjusterThk 20 leaves 1000 − 200 = 800, so 0.8 ×
                    // ExtPipeUnitWeight 10 adds 8.
                    CatalogDataSet.ItemDim_ModelCodeRow tdrF = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "F");
                    CatalogDataSet.ItemDim_ModelCodeRow tdrAdjusterThk = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "AdjusterThk");
                    CatalogDataSet.ItemDim_ModelCodeRow tdrExtPipeUnitWeight = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "ExtPipeUnitWeight");
                    // Here a missing base Weight row is held as Not_Calculated together with the
                    // other inputs. In the Spring Nut branch, the same gap gives Not_Found.
                    if (tdrWeight == null || tdrF == null || tdrAdjusterThk == null || tdrExtPipeUnitWeight == null)
                    {
                        if (tdrWeight == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. ItemDim_ModelCode(SizeCode={3})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrF == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). ItemDim_ModelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "F", bomItem.Size);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrAdjusterThk == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). ItemDim_ModelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "AdjusterThk", bomItem.Size);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrExtPipeUnitWeight == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. ItemDim_ModelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "ExtPipeUnitWeight", bomItem.Size);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                    }
                    else
                    {
                        // [A, B 유형]
                        //   - SpringHanger / Holder 합성 계산
                        // [C 유형]
                        //   [전면] SpringHanger / Holder / Adjuster 합성 계산
                        bomItem.UnitWgt = tdrWeight.Value +
                            (((bomItem.Dim - (tdrF.Value + tdrAdjusterThk.Value)*2) / 1000) * tdrExtPipeUnitWeight.Value);
                        bomItem.WgtStatus = "OK";
                    }
                }
                // Shock Absoarber (EN, TB, FS), WBA, SWL, FSC, BSN, BS : ???
                else if (Regex.IsMatch(bomItem.ModelCode, @"^(WBA|SWL|EN[RL]|TBS|FSC|BSNA?|BSS)$"))
                {
                    // 쿨라타입명세서 기준을 사용합니다.
                    CatalogDataSet.ItemDim_ModelCodeRow itdr = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, bomItem.Size, "Weight");
                    // This branch matches on ModelCode, not SelCode. An item whose SelCode already
                    // matched an earlier pattern never reaches it. The regex accepts codes such as
                    // ENR, ENL, BSN and BSNA exactly, with no prefix or suffix.
                    if (itdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. ItemDim_ModelCode(SizeCode={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        // As in the other single-value branches, a missing row puts the item on
                        // hold and moves to the next item.
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    bomItem.UnitWgt = itdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Lower Extemsion + Rigid Extemsion (ELA, ELC) : ???
                else if (Regex.IsMatch(bomItem.ModelCode, @"^EL[CA]$"))
                {
                    // 쿨라타입명세서 기준을 사용합니다.
                    CatalogDataSet.ItemDim_ModelCodeRow itdr = _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                        bomItem.ModelCode, _param.PipeSizeCode, "Weight");
                    // The size key is the run-wide _param.PipeSizeCode, not the item's own Size.
                    // Every ELA or ELC item in one run therefore reads the same row for its model
                    // code.
                    if (itdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. ItemDim_ModelCode(SizeCode={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    // Copied straight from the table row, as in the other single-value branches.
                    bomItem.UnitWgt = itdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Pipe Lug (PILUG), Plate (PLG[S,D])
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*(PIPE_LUG|END_PLT_(ST|EL))$"))
                {
                    // ndSize starts at 0, so a null or blank Size falls through to the hold below
                    // without any parsing.
                    decimal ndSize = 0.0M;
                    if (!string.IsNullOrWhiteSpace(bomItem.Size))
                    {
                        // Each match of the pattern gives three whole numbers. For example,
                        // "10Tx100x200" gives 10, 100 and 200. Text that does not contain the
                        // pattern yields no matches.
                        MatchCollection matches = Regex.Matches(bomItem.Size, @"(\d+)Tx(\d+)x(\d+)");
                        decimal dDummy = 0.0M;
                        // Groups 1 to 3 of every match are kept, and group 0 (the whole match) is
                        // skipped. A group is only kept if it parses as decimal. If Size holds the
                        // pattern more than once, the numbers from all matches go into the same
                        // product.
                        decimal[] decSizes = matches.Cast<Match>().SelectMany(m1 => 
                            m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success && decimal.TryParse(g1.Value, out dDummy))).Select(
                            g1 => decimal.Parse(g1.Value)).ToArray();
                        // An empty match set is skipped, so the product stays 0 instead of taking
                        // the seed 1.0.
                        if (decSizes.Length > 0)
                            ndSize = decSizes.Aggregate(1.0M, (x,y) => x * y);
                    }
                    // The groups are whole numbers, so the product is below 1 only when nothing
                    // matched or one of the numbers is 0. Either case holds the item.
                    if (ndSize <= 0.01M)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight. (Size={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // Example: "10Tx100x200" gives 10 × 100 × 200 = 200000, and 200000 ×
                    // 0.00000785 = 1.57.
                    bomItem.UnitWgt = ndSize*0.00000785M;
                    bomItem.WgtStatus = "OK";
                }
                // Pipe Cover
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*PC_(DB|SN|ST)$"))
                {
                    // The size code, size text and insulation thickness are chosen together,
                    // depending on whether the instrument type asks for a dummy pipe size.
                    decimal? ndInsulThkResolved;
                    string strPipeSizeCodeResolved = "";
                    string strPipeSizeResolved = "";
                    ndInsulThkResolved = null;
                    string strIdentifier = "";

                    // Only the exact value "Required" selects the dummy size. Any other value,
                    // including null, uses the real pipe size and insulation thickness.
                    if (_tdrInstType.InputDummyPipeSize != "Required")
                    {
                        strPipeSizeCodeResolved = _param.PipeSizeCode;
                        strPipeSizeResolved = _param.PipeSize;
                        ndInsulThkResolved = _param.InsulThk;
                        strIdentifier = "PipeSize";
                    }
                    else
                    { 
                        strPipeSizeCodeResolved = _param.DummyPipeSizeCode;
                        strPipeSizeResolved = _param.DummyPipeSize;
                        // With a dummy pipe size, the lookup always uses a thickness of 0,
                        // whatever _param.InsulThk holds.
                        ndInsulThkResolved = 0.0M;
                        strIdentifier = "DummyPipeSize";
                    }
                    // Every PCDBDim lookup in this branch uses the single dim name "Weight".
                    string strDimName = "Weight";

                    // The thickness range is open at the bottom and closed at the top: From <
                    // thickness ≤ To. A thickness of 25 matches a row covering 0–50. A thickness
                    // of 50 also matches 0–50, not a row covering 50–100.
                    CatalogDataSet.PCDBDimRow tdr = _tdsCatalog.PCDBDim.FirstOrDefault(tdr1 =>
                        tdr1.ModelCode == bomItem.ModelCode &&
                        tdr1.PipeSizeCode == strPipeSizeCodeResolved &&
                        tdr1.InsulThkFrom < ndInsulThkResolved && ndInsulThkResolved <= tdr1.InsulThkTo &&
                        tdr1.DimName == strDimName);
                    if (tdr == null)
                    {
                        // The message names which size source was used and shows the thickness
                        // converted to the configured length unit and format.
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. PCDBDim({3}={4}, InsulThk={5})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strIdentifier,
                            strPipeSizeResolved, Value.FormatUnit(ndInsulThkResolved, "mm", _strLengthUnit, _strLengthFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    bomItem.UnitWgt = tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Pipe Cover Rockwool (Stopper Progress = ST, SUS = SN)
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*PCR(_(SN|ST))?$"))
                {
                    // The Weight row is chosen by pipe size code and by DimCC falling in (AFrom,
                    // ATo]. The bounds are cast to decimal so they can be compared with DimCC.
                    CatalogDataSet.PCRDim_ModelCodeRow tdrWeight = _tdsCatalog.PCRDim_ModelCode.FirstOrDefault(tdr1 =>
                        tdr1.ModelCode == bomItem.ModelCode && tdr1.PipeSizeCode == _param.PipeSizeCode &&
                        (decimal)tdr1.AFrom < _param.DimCC && _param.DimCC <= (decimal)tdr1.ATo &&
                        tdr1.DimName == "Weight");
                    // H is looked up by SelCode and the pipe size code. T is looked up by
                    // ModelCode and the pipe size code. The three lookups come from two different
                    // tables.
                    CatalogDataSet.PCRDim_SelCodeRow tdrH = _tdsCatalog.PCRDim_SelCode.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeCode == _param.PipeSizeCode &&
                        tdr1.DimName == "H");
                    CatalogDataSet.PCRDim_ModelCodeRow tdrT = _tdsCatalog.PCRDim_ModelCode.FirstOrDefault(tdr1 =>
                        tdr1.ModelCode == bomItem.ModelCode && tdr1.PipeSizeCode == _param.PipeSizeCode &&
                        tdr1.DimName == "T");
                    // Each missing input gets its own message before the single hold status is
                    // set.
                    if (tdrWeight == null || tdrH == null || tdrT == null)
                    {
                        if (tdrWeight == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. PCRDim_ModelCode(PipeSize={3}, DimCC={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, _param.PipeSize, Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat));
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrH == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). PCRDim_SelCode(PipeSize={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "H", _param.PipeSize);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrT == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). PCRDim_ModelCode(PipeSize={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "T", _param.PipeSize);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // The table weight is for the full height ATo, and the part above DimCC is
                    // subtracted. Example: ATo 300 and DimCC 250 give a height of 50. With H 100
                    // and T 6, 50 × 100 × 6 × 0.00000785 = 0.2355 is taken off the row's weight.
                    decimal? ndHeight = (decimal)tdrWeight.ATo - _param.DimCC;
                    bomItem.UnitWgt = tdrWeight.Value - (ndHeight * tdrH.Value * tdrT.Value * 0.00000785M);
                    bomItem.WgtStatus = "OK";
                }
                // Pipe Support and Guide (PSG)
                else if (bomItem.SelCode == "*PSG" || bomItem.SelCode == "*U_BLT" )
                {
                    // Both "*PSG" and "*U_BLT" share this rule.
                    string strDimName = "Weight";
                    // The key is the item's SelCode together with the run-wide pipe size code, not
                    // the item's Size.
                    CatalogDataSet.ItemDim_SelCodeRow tdr = _tdsCatalog.ItemDim_SelCode.FindBySelCodeSizeCodeDimName(
                        bomItem.SelCode, _param.PipeSizeCode, strDimName);
                    if (tdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. ItemDim_SelCode(SizeCode={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, _param.PipeSizeCode);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    // Copied straight from the row, with no scaling.
                    bomItem.UnitWgt = tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Floor Plate SUS (Formula by Type)
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*((VS|CS)_(SUS_PLT|GRPT_ASSY|TFLN_ASSY|HX_BLT_NUT|ARB)|VS_BTM_PLT)$"))
                {
                    // Codes with the CS prefix use CSSizeNo. Every other code that matched the
                    // pattern above uses VSSizeNo, including "*VS_BTM_PLT". For example, "*CS_ARB"
                    // takes CSSizeNo and "*VS_SUS_PLT" takes VSSizeNo.
                    long? nlSizeNoResolved = Regex.IsMatch(bomItem.SelCode, @"^\*CS_(SUS_PLT|GRPT_ASSY|TFLN_ASSY|HX_BLT_NUT|ARB)$") ?
                        misr.CSSizeNo : misr.VSSizeNo;
                    // The size range is inclusive at both ends, and the first TypeFDim row in
                    // table order that fits is used.
                    CatalogDataSet.TypeFDimRow tdr = _tdsCatalog.TypeFDim.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeNoFrom <= nlSizeNoResolved && nlSizeNoResolved <= tdr1.SizeNoTo && tdr1.DimName == "Weight");
                    if (tdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find weight. TypeFDim(SizeNo={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, nlSizeNoResolved);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Found";
                        continue;
                    }
                    bomItem.UnitWgt = tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
                // Extension Pipe (Formula by Type)
                else if (bomItem.SelCode == "*VS_EXT_PIPE")
                {
                    // The per-length weight is chosen by VSSizeNo within an inclusive range, for
                    // example a VSSizeNo of 2 in a row with From 1 and To 3.
                    CatalogDataSet.TypeFDimRow tdrExtPipeUnitWeight = _tdsCatalog.TypeFDim.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeNoFrom <= misr.VSSizeNo && misr.VSSizeNo <= tdr1.SizeNoTo &&
                        tdr1.DimName == "ExtPipeUnitWeight");
                    if (tdrExtPipeUnitWeight == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. TypeFDim(SizeNo={4})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "ExtPipeUnitWeight", misr.VSSizeNo);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // Example: Dim 1500 gives 1.5, and with ExtPipeUnitWeight 20 the unit weight
                    // is 30.
                    bomItem.UnitWgt = (bomItem.Dim / 1000.0M) * tdrExtPipeUnitWeight.Value;
                    bomItem.WgtStatus = "OK";
                }
                // CS_EXT_PLT_ASSY (Formula by Type)
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*CS_EXT_PLT_ASSY$"))
                {
                    // All three inputs come from TypeFDim rows whose inclusive size range contains
                    // CSSizeNo, and each is found by a separate scan.
                    CatalogDataSet.TypeFDimRow tdrPlateWeight = _tdsCatalog.TypeFDim.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeNoFrom <= misr.CSSizeNo && misr.CSSizeNo <= tdr1.SizeNoTo &&
                        tdr1.DimName == "PlateWeight");
                    CatalogDataSet.TypeFDimRow tdrT = _tdsCatalog.TypeFDim.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeNoFrom <= misr.CSSizeNo && misr.CSSizeNo <= tdr1.SizeNoTo &&
                        tdr1.DimName == "T");
                    CatalogDataSet.TypeFDimRow tdrHBeamUnitWeight = _tdsCatalog.TypeFDim.FirstOrDefault(tdr1 =>
                        tdr1.SelCode == bomItem.SelCode && tdr1.SizeNoFrom <= misr.CSSizeNo && misr.CSSizeNo <= tdr1.SizeNoTo &&
                        tdr1.DimName == "HBeamUnitWeight");
                    if (tdrPlateWeight == null || tdrT == null || tdrHBeamUnitWeight == null)
                    {
                        if (tdrPlateWeight == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. TypeFDim(SizeNo={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "PlateWeight", misr.CSSizeNo);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrT == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not calculate weight (DimName:{3} not exist). TypeFDim(SizeNo={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "T", misr.CSSizeNo);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        if (tdrHBeamUnitWeight == null)
                        {
                            string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. TypeFDim(SizeNo={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, "HBeamUnitWeight", misr.CSSizeNo);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                        }
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // The result is two plates plus two beam lengths, where the beam length is Dim
                    // less two plate thicknesses. Example: PlateWeight 5, T 10, Dim 520 and
                    // HBeamUnitWeight 20 give 10 + (500 / 1000) × 20 × 2 = 10 + 20 = 30.
                    bomItem.UnitWgt = (tdrPlateWeight.Value * 2.0M) + (((bomItem.Dim - (tdrT.Value * 2.0M)) / 1000) * tdrHBeamUnitWeight.Value * 2.0M);
                    bomItem.WgtStatus = "OK";
                }
                // Extension Pipe Holder (Dummy Pipe, Stanchion)
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*DMY_PIPE_(ST|EL)$"))
                {
                    // 쿨라타입명세서 기준을 사용합니다.
                    CatalogDataSet.StanchionTypeRow tdrStanchionType = _tdsCatalog.StanchionType.FindByStanchionType(
                        bomItem.StanchionType);
                    // The stanchion type is read from the item itself, not from _param. An unknown
                    // type means no per-metre weight, so the item is held as Not_Calculated.
                    if (tdrStanchionType == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find stanchion type. StanchionType(StanchionType={3})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.StanchionType);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // Example: Dim 2500 and WeightPerM 10 give 2.5 × 10 = 25.
                    bomItem.UnitWgt = (bomItem.Dim / 1000.0M) * tdrStanchionType.WeightPerM;
                    bomItem.WgtStatus = "OK";
                }
                // Rod Damper (RD_BR, RD_RL, RD_FT)
                else if (Regex.IsMatch(bomItem.SelCode, @"^\*(RD_(BR|RL|FT))$"))
                {
                    // This branch reads the "UnitWeight" dim, not "Weight", because the value is
                    // scaled by length below.
                    string strDimName = "UnitWeight";
                    CatalogDataSet.ItemDim_ModelCodeRow tdr =
                        _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(
                            bomItem.ModelCode, bomItem.Size, strDimName);
                    // A missing UnitWeight row is held as Not_Calculated, because the length
                    // formula cannot run without it.
                    if (tdr == null)
                    {
                        string strMsg = string.Format("[{0}] {1} ({2}) : Could not find [{3}]. ItemDim_ModelCode(SizeCode={4})",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strDimName, bomItem.Size);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bomItem.WgtStatus = "HOLD:Weight_Not_Calculated";
                        continue;
                    }
                    // This rule uses the item's Length rather than Dim. Example: Length 400 and
                    // UnitWeight 5 give 0.4 × 5 = 2.
                    bomItem.UnitWgt = (bomItem.Length / 1000.0M)*tdr.Value;
                    bomItem.WgtStatus = "OK";
                }
            }
        }
        #endregion
    }
}
