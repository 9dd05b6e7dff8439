/*
 * Works out a length or dimension for every BOM item of a selection result in two passes, tracking
 * progress in each item's DimPass1Status and DimPass2Status. Pass 1 reads fixed dimensions from
 * catalog tables, choosing the lookup by SelCode or ModelCode, and marks expression-driven items
 * PENDING. Between the passes, two shared lengths are evaluated from VarDim expressions that may
 * cite Pass 1 results by part number. Pass 2 evaluates each pending item's own expression with
 * those values substituted and checks it against catalog limits, which for some parts also sets
 * stroke and setting positions on the result. Every problem is written both as a message and as a
 * log line.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media.Media3D;
using BELLANIX.JALBEVAN.Common;
using static BELLANIX.JALBEVAN.CatalogData.CatalogDataSet;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        /// <summary>
        /// Reads state held on this instance (_param, _tdsCatalog, _tdrInstType, _strInstTypeCode,
        /// unit and format strings) and result values already on misr, such as VSSizeNo, CSSizeNo,
        /// CSTT, CSActualTravel, RodSize and DesignLoad. Items are visited in BOM list order in
        /// both passes, and that order decides which Dim values an expression sees.
        /// </summary>
        private void DetermineItemDim(ItemSelectionResult misr)
        {
            // Multiplier for insulation thickness in the C-C minimums, covering insulation on both
            // sides of the pipe.
            int nInsulSides = 2;

            #region Length Determination Pass 1
            // Marks where Pass 1 output starts in the log. Every item line below is prefixed with
            // [PartNo] ModelCode (SelCode).
            misr.AddLog("**** Dimension & Length (Pass1) ********");
            foreach (BOMItem bomItem in misr.BOMItems)
            {
                // Only items whose selection, model and size all passed get a dimension. The
                // others keep their Pass1 status unchanged.
                if (bomItem.SelCodeStatus != "OK" || bomItem.ModelCodeStatus != "OK" || bomItem.SizeStatus != "OK")
                {
                    // skip dimension calc for item with erroneous selection/size
                }
                else
                {
                    // Each branch below replaces BEGIN with OK, PENDING, a HOLD code or an ERR
                    // code. A branch that ends without writing a status leaves BEGIN, which keeps
                    // the item out of both the Pass 1 Dim log and Pass 2.
                    bomItem.DimPass1Status = "BEGIN:Dim(Pass1)";
                    // A missing ModelTypeDef row skips the item without writing a status, so
                    // DimPass1Status stays at BEGIN.
                    if (_tdsCatalog.ModelTypeDef.FindBySelCode(bomItem.SelCode) == null)
                    {
                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find [Model Type]. (Internal error)",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        // Problems go to both lists: AddMessage for what is reported to the user
                        // and AddLog for the step-by-step trace.
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                        continue;
                    }

                    #region VSDim VS_[ABCDEFG]
                    // Matches *VS_A to *VS_G exactly. The leading asterisk is part of the SelCode
                    // and is escaped in the pattern.
                    if (Regex.IsMatch(bomItem.SelCode, @"^\*VS_[ABCDEFG]$"))
                    {
                        // dimension @RTO
                        VSDimRow tdVSDimRTO =
                            _tdsCatalog.VSDim.FindByModelCodeVSSizeNoDimName(bomItem.ModelCode, misr.VSSizeNo.Value, "RTO");
                        // The lookup above reads misr.VSSizeNo.Value, so VSSizeNo must be set for
                        // any VS item. A null throws, and nothing in this loop catches it. A
                        // missing RTO row holds the item instead.
                        if (tdVSDimRTO == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [RTO]. VSDim(VSSizeNo={3})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                misr.VSSizeNo);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            // Hold codes take the form HOLD:<reason>. Continue skips the rest of
                            // the item, including the success log at the end of the loop.
                            bomItem.DimPass1Status = "HOLD:VSRTO_Not_Found";
                            continue;
                        }
                        // RTO is logged before the cold-setting offset is applied, so the log
                        // shows the catalogue value itself.
                        misr.AddLog(String.Format("[{0}] {1} ({2}) : RTO={3}",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                Value.FormatUnit(tdVSDimRTO.Value, "mm", _strLengthUnit, _strLengthFormat)));

                        // @(VS_D/VS_E/VS_F/VS_G)
                        if (Regex.IsMatch(bomItem.SelCode, @"^\*VS_[DF]$"))
                            bomItem.Dim = Math.Round(tdVSDimRTO.Value - (misr.ColdSettingPos ?? 0.0M), this._nLengthDecimalPlaces);
                        else
                            bomItem.Dim = Math.Round(tdVSDimRTO.Value + (misr.ColdSettingPos ?? 0.0M), this._nLengthDecimalPlaces);

                        #region VS_G
                        // Only VS_G adds a C-C range check. Dim is already set by this point, so a
                        // VS_G item held below still carries its RTO-based Dim.
                        if (bomItem.SelCode == "*VS_G")
                        {
                            // PipeOD, InsulThk and DimCC are checked in that order, and the first
                            // missing one decides the hold code.
                            if (_param.PipeOD == null)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : [Pipe Size/O.D.] not specified.",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:PipeSize_PipeOD_Not_Specified";
                                continue;
                            }
                            if (_param.InsulThk == null)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : [Insulation Thickness] not specified.",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:InsulThk_Not_Specified";
                                continue;
                            }
                            if (_param.DimCC == null)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : [Dimension C-C] not specified.",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:DimCC_Not_Specified";
                                continue;
                            }
                            // K comes from the same VSDim table and size number as RTO, under the
                            // dimension name K.
                            VSDimRow tdVSDimK =
                                _tdsCatalog.VSDim.FindByModelCodeVSSizeNoDimName(bomItem.ModelCode, misr.VSSizeNo.Value, "K");
                            if (tdVSDimK == null)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [K]. VSDim(VSSizeNo={3})",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                    misr.VSSizeNo);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:DimK_Not_Found";
                                continue;
                            }

                            // Insulation thickness counts twice, once on each side of the pipe.
                            // Example: OD 219.1, insulation 50, K 150 give a minimum C-C of 219.1
                            // + 100 + 150 + 100 = 569.1.
                            decimal? ndInsulThkResolved = (_param.InsulThk * nInsulSides);
                            // The three inputs were checked above, so the sum is never null here.
                            // A null operand would make it null and make both comparisons below
                            // false.
                            decimal? ndMinDimCC = _param.PipeOD + ndInsulThkResolved + tdVSDimK.Value + 100.0M;
                            // The upper limit is a fixed 2000 in mm. Both bounds are inclusive: a
                            // DimCC equal to the minimum or to 2000 passes.
                            decimal ndMaxDimCC = 2000M;
                            // Example: with a minimum of 569.1, a DimCC of 569 is held as too
                            // short, and 569.1 itself passes.
                            if (_param.DimCC < ndMinDimCC)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : Center to center dimension too short. (DimCC={3}, MinCC={4})",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                    Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat), 
                                    Value.FormatUnit(ndMinDimCC, "mm", _strLengthUnit, _strLengthFormat));
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:DimCC_Too_Short";
                            }
                            else if (ndMaxDimCC < _param.DimCC)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : C-C length shall be informed to check the availability. (DimCC={3}, MaxCC={4})",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                    Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat),
                                    Value.FormatUnit(ndMaxDimCC, "mm", _strLengthUnit, _strLengthFormat));
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                // When C-C is too long, the hold is written to ModelCodeStatus,
                                // and DimPass1Status keeps BEGIN. So Pass 2 never sees this part
                                // as PENDING and no "Dim=" log line is written.
                                bomItem.ModelCodeStatus = "HOLD:DimCC_Too_Long";
                            }
                            else
                            {
                                // Only the in-range case reaches OK, which lets the item be logged
                                // with its Dim at the end of Pass 1.
                                bomItem.DimPass1Status = "OK";
                            }
                        }
                        #endregion VS_G
                        else
                        {
                            // VS_A to VS_F need nothing beyond RTO and the cold-setting offset.
                            bomItem.DimPass1Status = "OK";
                        }
                    }
                    #endregion VSDim VS_[ABCDEFG]
                    #region CSDim CS_(H|V)_[ABCDEFG]
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*CS_[HV]_[ABCDEFG]$"))
                    {
                        // Takes the first Factor row whose size-number range and total-travel
                        // range both contain the result's values, inclusive at both ends. If
                        // CSSizeNo or CSTT is null, every lifted comparison is false, no row
                        // matches and the item is held. Where ranges overlap, table order decides.
                        CSDimTTRow tdCSDimTTFactor = _tdsCatalog.CSDimTT.FirstOrDefault(tdr1 =>
                            tdr1.ModelCode == bomItem.ModelCode &&
                            tdr1.CSSizeNoFrom <= misr.CSSizeNo &&
                                           misr.CSSizeNo <= tdr1.CSSizeNoTo &&
                            tdr1.TotTrvlFrom <= misr.CSTT &&
                                           misr.CSTT <= tdr1.TotTrvlTo &&
                            tdr1.DimName == "Factor");
                        if (tdCSDimTTFactor == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find [Factor]. CSDimTT(CSSizeNo={3}, TotalTravel={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, 
                                misr.CSSizeNo, Value.FormatUnit(misr.CSTT, "mm", _strMovementUnit, _strMovementFormat));
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:CSFactor_Not_Found";
                            continue;
                        }
                        // Factor is formatted with the movement unit and format, not the length
                        // ones used for Dim.
                        misr.AddLog(String.Format("[{0}] {1} ({2}) : Factor={3}",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                Value.FormatUnit(tdCSDimTTFactor.Value, "mm", _strMovementUnit, _strMovementFormat)));

                        // [CS_H_F/CS_V_F]
                        if (Regex.IsMatch(bomItem.SelCode, @"^\*CS_[HV]_F$"))
                        {
                            // CSActualTravel is tested for null here, so the ?? 0 in the formula
                            // below never takes effect.
                            if (misr.CSActualTravel == null)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : [Actual Travel] not calculated.",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.DimPass1Status = "HOLD:ActualTrvl_Not_Calculated";
                                continue;
                            }
                            // The F variants subtract half the actual travel from the factor.
                            // Example: factor 400, travel 60 gives 370.
                            bomItem.Dim = Math.Round(
                                tdCSDimTTFactor.Value - (misr.CSActualTravel ?? 0.0M) * 0.5M,
                                this._nLengthDecimalPlaces);
                            // The F variants never run the C-C check that CS_V_G has.
                            bomItem.DimPass1Status = "OK";

                        }
                        // [CS_H_A/B/C/D/E/G/CS_V_A/B/C/D/E/G]
                        else
                        {
                            // Size numbers below 84 take half the actual travel on top of the
                            // factor. Larger sizes subtract 0.75 of the total travel instead, and
                            // CS_V_G's C-C check only runs for the smaller sizes.
                            if (misr.CSSizeNo < 84)
                            {
                                // Same actual-travel requirement as F, but the half travel is
                                // added to the factor instead of subtracted.
                                if (misr.CSActualTravel == null)
                                {
                                    string strMessage = String.Format("[{0}] {1} ({2}) : [Actual Travel] not calculated.",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.DimPass1Status = "HOLD:ActualTrvl_Not_Calculated";
                                    continue;
                                }
                                // Example: factor 400 and actual travel 60 give 430 here.
                                bomItem.Dim = Math.Round(
                                    tdCSDimTTFactor.Value + (misr.CSActualTravel ?? 0.0M) * 0.5M,
                                    this._nLengthDecimalPlaces);

                                #region *CS_V_G
                                // The C-C check runs only for CS_V_G, and only under the
                                // size-number limit above.
                                if (bomItem.SelCode == "*CS_V_G")
                                {
                                    if (_param.PipeOD == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : [Pipe Size/O.D.] not specified.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass1Status = "HOLD:PipeSize_PipeOD_Not_Specified";
                                        continue;
                                    }
                                    if (_param.InsulThk == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : [Insulation Thickness] not specified.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass1Status = "HOLD:InsulThk_Not_Specified";
                                        continue;
                                    }
                                    if (_param.DimCC == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : [Dimension C-C] not specified.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass1Status = "HOLD:DimCC_Not_Specified";
                                        continue;
                                    }
                                    // Q is picked by size-number range alone, inclusive at both
                                    // ends. Total travel plays no part in this lookup.
                                    CSDimRow tdCSDimQ = _tdsCatalog.CSDim.FirstOrDefault(tdr1 =>
                                        tdr1.ModelCode == bomItem.ModelCode &&
                                        tdr1.CSSizeNoFrom <= misr.CSSizeNo &&
                                                       misr.CSSizeNo <= tdr1.CSSizeNoTo &&
                                        tdr1.DimName == "Q");
                                    if (tdCSDimQ == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [Q]. CSDim(CSSizeNo={3})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, misr.CSSizeNo);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass1Status = "HOLD:DimQ_Not_Found";
                                        continue;
                                    }

                                    // Insulation is doubled, as in the VS_G rule.
                                    decimal? ndInsulThkResolved = (_param.InsulThk * nInsulSides);
                                    // Same as the VS_G rule, but the catalogue Q dimension counts
                                    // three times. Example: OD 219.1, insulation 50, Q 40 give
                                    // 219.1 + 100 + 120 + 100 = 559.1.
                                    decimal? ndMinDimCC = _param.PipeOD + ndInsulThkResolved + (tdCSDimQ.Value * 3M) + 100.0M;
                                    // Same fixed 2000 upper limit and inclusive bounds as VS_G.
                                    decimal ndMaxDimCC = 2000M;
                                    if (_param.DimCC < ndMinDimCC)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Center to center dimension too short. (DimCC={3}, MinCC={4})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                            Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat),
                                            Value.FormatUnit(ndMinDimCC, "mm", _strLengthUnit, _strLengthFormat));
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass1Status = "HOLD:DimCC_Too_Short";
                                    }
                                    else if (ndMaxDimCC < _param.DimCC)
                                    { 
                                        string strMessage = String.Format("[{0}] {1} ({2}) : C-C length shall be informed to check the availability. (DimCC={3}, MaxCC={4})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                            Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat),
                                            Value.FormatUnit(ndMaxDimCC, "mm", _strLengthUnit, _strLengthFormat));
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        // Same handling of an over-long C-C as VS_G:
                                        // ModelCodeStatus is written and DimPass1Status stays at
                                        // BEGIN.
                                        bomItem.ModelCodeStatus = "HOLD:DimCC_Too_Long";
                                    }
                                    else
                                    {
                                        bomItem.DimPass1Status = "OK";
                                    }
                                }
                                #endregion *CS_V_G
                                else
                                {
                                    // CS variants other than CS_V_G are finished once the
                                    // factor-plus-travel Dim is set.
                                    bomItem.DimPass1Status = "OK";
                                }
                            }
                            else
                            {
                                // Sizes of 84 and up use total travel instead of actual travel. A
                                // null CSSizeNo also fails the < 84 test and lands in this branch.
                                if (misr.CSTT == null)
                                {
                                    string strMessage = String.Format("[{0}] {1} ({2}) : [Total Travel] not calculated.",
                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.DimPass1Status = "HOLD:TotalTrvl_Not_Calculated";
                                    continue;
                                }
                                // Example: factor 400 and total travel 80 give 400 - 60 = 340.
                                bomItem.Dim = Math.Round(
                                    tdCSDimTTFactor.Value - (misr.CSTT ?? 0.0M) * 0.75M,
                                    this._nLengthDecimalPlaces);
                                bomItem.DimPass1Status = "OK";
                            }
                        }
                    }
                    #endregion
                    #region Steel Connections
                    else if (Regex.IsMatch(bomItem.ModelCode, @"^(WBA|SWL|EN[RL]|TBS|FSC|BSNA?|BSS)$"))
                    {
                        // ModelCodes matched by the regex but missing from this switch would look
                        // up an empty dimension name. The two lists must stay in step.
                        string strDimNameForSC = "";
                        // Several model codes share a dimension name: ENR, ENL and FSC use R; WBA,
                        // TBS, BSN and BSNA use E; SWL uses H; BSS uses A.
                        switch(bomItem.ModelCode)
                        {
                            case "WBA":
                                strDimNameForSC = "E";  break;
                            case "SWL":
                                strDimNameForSC = "H";  break;
                            case "ENR":
                                strDimNameForSC = "R";  break;
                            case "ENL":
                                strDimNameForSC = "R";  break;
                            case "TBS":
                                strDimNameForSC = "E"; break;
                            case "FSC":
                                strDimNameForSC = "R"; break;
                            case "BSN":
                                strDimNameForSC = "E"; break;
                            case "BSNA":
                                strDimNameForSC = "E"; break;
                            case "BSS":
                                strDimNameForSC = "A"; break;
                        }
                        // Keyed on the item's own Size, unlike the pipe lugs below, which use the
                        // design pipe size code.
                        ItemDim_ModelCodeRow td4 =
                            _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(bomItem.ModelCode, bomItem.Size, strDimNameForSC);
                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. ItemDim_ModelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimNameForSC, bomItem.Size);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        // The catalogue value is taken as it is, only rounded to the configured
                        // number of length decimal places.
                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                    }
                    #endregion
                    #region Pipe Lugs
                    else if (Regex.IsMatch(bomItem.ModelCode, @"^(EL[CA])$"))
                    {
                        // ELC and ELA always read dimension H at the design pipe size code.
                        string strDimNameForPL = "H";
                        ItemDim_ModelCodeRow td4 = 
                            _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(bomItem.ModelCode, _param.PipeSizeCode, strDimNameForPL);
                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. ItemDim_ModelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimNameForPL, _param.PipeSizeCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                        // The remark shows the rounded Dim converted to the display length unit
                        // and format.
                        bomItem.Remark = String.Format("H={0}", Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat));
                    }
                    else if (bomItem.SelCode == "*PIPE_LUG")
                    {
                        // This branch tests SelCode after the ELC/ELA branch tests ModelCode, so
                        // an item matching both is handled as ELC/ELA.
                        string strDimNameForPL = "H";
                        // Keyed on the result's rod size, not on the pipe size.
                        ItemDim_SelCodeRow td4 =
                            _tdsCatalog.ItemDim_SelCode.FindBySelCodeSizeCodeDimName(bomItem.SelCode, misr.RodSize, strDimNameForPL);
                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. ItemDim_SelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimNameForPL, misr.RodSize);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        // Insulation thickness is added to the catalogue H, and a missing
                        // thickness adds nothing. Example: H 120 with 50 insulation gives 170.
                        bomItem.Dim = Math.Round(
                            td4.Value + (_param.InsulThk ?? 0.0M),
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                    }
                    #endregion
                    #region Lower Pipe Connections
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*PC_(DB|SN|ST)$"))
                    {
                        decimal? ndInsulThkResolved; 
                        string strPipeSizeCodeResolved = "";
                        string strPipeSize = "";
                        ndInsulThkResolved = null;
                        string strPipeSizeKeyName = "";
                        // When no dummy pipe is needed, the real pipe and its insulation are used.
                        // With a dummy pipe the insulation is taken as zero.
                        if (_tdrInstType.InputDummyPipeSize != "Required")
                        {
                            // The real pipe's size code, size text and insulation feed the lookup
                            // below. The size text is used only in the message.
                            strPipeSizeCodeResolved = _param.PipeSizeCode; // from verified inst. type. dummy pipe now allowed
                            strPipeSize = _param.PipeSize;
                            ndInsulThkResolved = (_param.InsulThk);
                            strPipeSizeKeyName = "PipeSize";
                        }
                        else
                        { 
                            strPipeSizeCodeResolved = _param.DummyPipeSizeCode; // from verified inst. type. dummy pipe only
                            strPipeSize = _param.DummyPipeSize;
                            // With insulation set to zero, a matching row needs an InsulThkFrom
                            // below 0, because InsulThkFrom is exclusive in the lookup below.
                            ndInsulThkResolved = 0.0M;
                            strPipeSizeKeyName = "DummyPipeSize";
                        }

                        string strDimName = "E";

                        // InsulThkFrom is exclusive and InsulThkTo is inclusive. If the real
                        // pipe's insulation is null, every comparison is false, no row matches and
                        // the item is held.
                        PCDBDimRow td4 =
                            _tdsCatalog.PCDBDim.FirstOrDefault(tdr1 =>
                                tdr1.ModelCode == bomItem.ModelCode &&                         // from selCode
                                tdr1.PipeSizeCode == strPipeSizeCodeResolved &&   // from design input
                                tdr1.InsulThkFrom < ndInsulThkResolved &&         // from derived & design input
                                              ndInsulThkResolved <= tdr1.InsulThkTo &&
                                tdr1.DimName == strDimName);

                        if (td4 == null)
                        {
                            // The message names whichever pipe key was used, PipeSize or
                            // DummyPipeSize, with the matching size text.
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. PCDBDim({4}={5}, InsulThk={6})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimName, strPipeSizeKeyName, strPipeSize, Value.FormatUnit(ndInsulThkResolved, "mm", _strLengthUnit, _strLengthFormat));
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                        // The remark carries the row's own Remark text, not a formatted value.
                        bomItem.Remark = String.Format("E={0}", td4.Remark);
                    }
                    #endregion
                    #region Resilient Support
                    else if (bomItem.SelCode == "*PCR")
                    {
                        // The cast throws when DesignLoad is null. Rows are picked by the
                        // magnitude of the load, because the load can be negative.
                        decimal? ndAbsDesignLoad = Math.Abs((decimal)misr.DesignLoad);    // can be negative
                        string strDimName = "E";

                        // Only rows with SizeCode "*" are considered. LoadFrom is exclusive and
                        // LoadTo inclusive. Example: a load of -1500 becomes 1500 and picks the
                        // row where LoadFrom < 1500 <= LoadTo.
                        PCRDim_SelCodeRow td4 =
                            _tdsCatalog.PCRDim_SelCode.FirstOrDefault(tdr1 =>
                                tdr1.SelCode == bomItem.SelCode &&                             // from selCode
                                tdr1.SizeCode == "*" &&                                        // input applicable to all sizes
                                tdr1.LoadFrom < ndAbsDesignLoad &&                // from derived & design input
                                                ndAbsDesignLoad <= tdr1.LoadTo &&
                                tdr1.DimName == strDimName);

                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. PCRDim(Load={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimName, 
                                Value.FormatUnit(ndAbsDesignLoad, "kgf", _strLoadUnit, _strLoadFormat));
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                        // The remark shows the design C-C input, not Dim.
                        bomItem.Remark = String.Format("C-C={0}", Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat));
                    }
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*PCR_(SN|ST)$"))
                    {
                        string strDimName = "E";

                        // Size must begin with the row's SizeCode followed by a hyphen. Example:
                        // Size "3-150" matches SizeCode "3" but not "30". The first matching row
                        // in table order is taken.
                        PCRDim_SelCodeRow td4 =
                            _tdsCatalog.PCRDim_SelCode.FirstOrDefault(tdr1 =>
                                tdr1.SelCode == bomItem.SelCode &&                             // from selCode
                                bomItem.Size.StartsWith(tdr1.SizeCode + "-") &&                // from design input
                                tdr1.DimName == strDimName);

                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. PCRDim(Size={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimName, bomItem.Size);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                        bomItem.Remark = String.Format("C-C={0}", Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat));
                    }
                    #endregion
                    #region Stanchion Support, Anchor Bush
                    else if (bomItem.SelCode == "*PSG" || bomItem.SelCode == "*U_BLT")
                    {
                        string strDimName = "";
                        // Only *PSG and *U_BLT reach this branch, so the dimension name is always
                        // A or D.
                        switch (bomItem.SelCode)
                        {
                            case "*PSG": strDimName = "A"; break;
                            case "*U_BLT": strDimName = "D"; break;
                        }
                        // Both parts are keyed by the design pipe size code.
                        ItemDim_SelCodeRow td4 =
                            _tdsCatalog.ItemDim_SelCode.FindBySelCodeSizeCodeDimName(bomItem.SelCode, _param.PipeSizeCode, strDimName);
                        if (td4 == null)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not find dimension [{3}]. ItemDim_SelCode(SizeCode={4})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                strDimName, _param.PipeSizeCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Found";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            td4.Value,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                        // Only PSG gets a remark. U_BLT keeps whatever Remark it had.
                        if (bomItem.SelCode == "*PSG")
                            bomItem.Remark = String.Format("A={0}", Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat));
                    }
                    #endregion
                    #region VS. Hanger, CS. Hanger (Sus. Plt Ass'y, Guide, T he Assy)
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*((VS|CS)_(SUS_PLT|GRPT_ASSY|TFLN_ASSY)|VS_BTM_PLT|END_PLT_(ST|EL))$"))
                    {
                        // Starts at 0, so a blank Size falls through to the not-determined hold
                        // below.
                        decimal dThickness = 0.0M;
                        if(!string.IsNullOrWhiteSpace(bomItem.Size))
                        {
                            // Every "<n>Tx..x.." plate in Size adds its n to the thickness, and an
                            // optional "prefix:" in front of each entry is skipped. Example:
                            // "A:12Tx100x100 B:9Tx80x80" gives 21.
                            MatchCollection mc1 = Regex.Matches(bomItem.Size, @"(?:[^:]+:)?(\d+)Tx\d+x\d+");
                            // dDummy only receives TryParse output. Each value is parsed again in
                            // the select.
                            decimal dDummy = 0.0M;
                            decimal[] dValues = 
                                (
                                    from m1 in mc1.Cast<Match>()
                                    from g1 in m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success && decimal.TryParse(g1.Value, out dDummy))
                                    select decimal.Parse(g1.Value)
                                ).ToArray();
                            // An empty array sums to 0, which the check below turns into a hold.
                            if(dValues != null)
                                dThickness = dValues.Sum();
                        }
                        
                        // A thickness of 0.01 or less, including a Size with no plate pattern, is
                        // treated as not found.
                        if (dThickness <= 0.01M)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not determine dimension [T]. (Size={3})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Determined";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            dThickness,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                    }
                    #endregion
                    #region VS. Vertical Block
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*(VS|CS)_(HX_BLT_NUT|ARB)$"))
                    {
                        decimal dBltLength = 0.0M;
                        if (!string.IsNullOrWhiteSpace(bomItem.Size))
                        {
                            // Only the first M<d>x<L> match is used, so "M16x80" gives a length of
                            // 80.
                            Match m1 = Regex.Match(bomItem.Size, @"M\d+x(\d+)L?");
                            decimal dDummy = 0.0M;
                            // Skip(1) drops the whole-match group, leaving only the length
                            // capture. When nothing matches, that group has failed, g2 is null and
                            // the length stays 0.
                            Group g2 = m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success && decimal.TryParse(g1.Value, out dDummy)).FirstOrDefault();
                            if (g2 != null)
                                dBltLength = decimal.Parse(g2.Value);
                        }

                        // Same 0.01 threshold as the plate thickness, so a zero length is held.
                        if (dBltLength <= 0.01M)
                        {
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not determine dimension [L]. (Size={3})",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, bomItem.Size);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.DimPass1Status = "HOLD:DimName_Not_Determined";
                            continue;
                        }

                        bomItem.Dim = Math.Round(
                            dBltLength,
                            _nLengthDecimalPlaces);
                        bomItem.DimPass1Status = "OK";
                    }
                    #endregion
                    #region SN. AArm Rod, SN. Hanger Col. Ext./Flg., SN. Stopper, VS. Ext. Pipe, CS. Ext. Plt. Ass'y, Dmy. Pipes (To Be Determined)
                    else if (Regex.IsMatch(bomItem.SelCode, @"^\*(RD_(BR|RL|FT)|SN_H_(EA|FA)|SS_[ABC]|VS_EXT_PIPE|CS_EXT_PLT_ASSY|DMY_PIPE_(ST|EL))$"))
                    {
                        // These parts get their length from per-part expressions in Pass 2, which
                        // can refer to parts already finished in Pass 1.
                        bomItem.DimPass1Status = "PENDING";
                    }
                    #endregion
                    else
                    {
                        // An item whose codes match no branch gets an ERR status rather than a
                        // hold. It never gets a Dim and is skipped by Pass 2.
                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not determine dimension.",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                        bomItem.DimPass1Status = "ERR:DimPass1";
                    }

                    // Items finished in Pass 1 are marked done for Pass 2 as well, so the Pass 2
                    // loop skips them.
                    if (bomItem.DimPass1Status == "OK")
                    {
                        // Dim is logged only on success. Held items log only their message.
                        bomItem.DimPass2Status = "OK";
                        misr.AddLog(String.Format("[{0}] {1} ({2}) : Dim={3}",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                            Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat)));
                    }
                }
            }
            #endregion Length Determination Pass 1

            #region Length Determination Pass 2
            #region Calc. @DeterminedLength(A/B)
            misr.AddLog("**** Dimension & Length (Pass2) ********");
            // The optional "@DeterminedLengthA" expression is evaluated once, before any
            // part-level expression, so part expressions can use its value. If it is missing or
            // fails, the value stays 0.
            VarDimRow td3 = _tdsCatalog.VarDim.FindByInstTypeCodeDimName(this._strInstTypeCode, "@DeterminedLengthA");
            // Stays 0 when there is no VarDim row or the evaluation fails. Part expressions then
            // substitute 0 for @DeterminedLengthA.
            decimal ndLengthA = 0.0M;
            if (td3 != null)
            {
                // Substitutions work on a copy, and td3.DimExpr stays unchanged for the log lines.
                string strDimExpr = td3.DimExpr;
                // Collects every "[n]" token in the order it appears, duplicates included.
                string[] arstrPartNos =
                (
                    from m1 in Regex.Matches(strDimExpr, @"(\[\d+\])").Cast<Match>()
                    from g1 in m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success)
                    select g1.Value
                ).ToArray();
                // Each "[n]" becomes that part's Pass 1 Dim. An unknown part, or one with no Dim,
                // is replaced by 0.0, so the expression still evaluates.
                foreach (string strPartNo in arstrPartNos)
                {
                    string strDummy = strPartNo.Trim('[', ']');
                    long lPartNo = 0L;
                    // A digit run too long for Int64 fails TryParse and is also replaced by 0.0.
                    if (Int64.TryParse(strDummy, out lPartNo))
                    {
                        // If several BOM items share a PartNo, the first in list order supplies
                        // the value. At this point only Pass 1 results are available.
                        BOMItem biMatched = misr.BOMItems.FirstOrDefault(bi1 => bi1.PartNo == lPartNo);
                        // Replace changes every copy of "[n]", so a part number used more than
                        // once is still replaced throughout.
                        if (biMatched != null && biMatched.Dim != null)
                            strDimExpr = strDimExpr.Replace(strPartNo, biMatched.Dim.ToString());
                        else
                            strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                    }
                    else
                        strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                }
                // The pipe OD follows the same dummy-pipe rule as the lower pipe connections in
                // Pass 1.
                if (strDimExpr.Contains("{PipeOD}"))
                {
                    decimal? ndPipeODResolved;
                    ndPipeODResolved = null;
                    if (_tdrInstType.InputDummyPipeSize != "Required")
                    {
                        ndPipeODResolved = _param.PipeOD;
                    }
                    else
                    {
                        ndPipeODResolved = _param.DummyPipeOD;
                    }

                    // PipeOD is taken from the dummy pipe when one is required. If none is given,
                    // 0 is used.
                    strDimExpr = strDimExpr.Replace("{PipeOD}", (ndPipeODResolved ?? 0.0M).ToString());
                }
                // A null DimB is removed from the text. If the expression then no longer parses,
                // Compute throws and the catch leaves length A at 0.
                if (strDimExpr.Contains("{DimB}"))
                {
                    if (_param.DimB != null)
                        strDimExpr = strDimExpr.Replace("{DimB}", _param.DimB.ToString());
                    else
                        strDimExpr = strDimExpr.Replace("{DimB}", "");

                }
                try
                {
                    // DataTable.Compute evaluates the text as a DataColumn expression. Any failure
                    // leaves the value at 0 and only writes a message.
                    ndLengthA = Convert.ToDecimal(new DataTable().Compute(strDimExpr, null));
                    misr.AddLog(String.Format("@DeterminedLengthA = \"{0}\" (mm) = {1} ({2})",
                        td3.DimExpr,
                        Value.FormatUnit(ndLengthA, "mm", _strLengthUnit, _strLengthFormat), _strLengthUnit));
                }
                catch
                {
                    string strMessage = String.Format("Could not evaluate [Determined Length A Expression] = \"{0}\" (mm)",
                        td3.DimExpr);
                    misr.AddMessage(strMessage);
                    misr.AddLog(strMessage);
                }
            }
            // Length B replaces part numbers only. "{PipeOD}" and "{DimB}" placeholders are not
            // handled in this expression.
            td3 = _tdsCatalog.VarDim.FindByInstTypeCodeDimName(this._strInstTypeCode, "@DeterminedLengthB");
            // Length B is evaluated on its own. Its expression cannot use @DeterminedLengthA,
            // because that name is not substituted here.
            decimal ndLengthB = 0.0M;
            if (td3 != null)
            {
                string strDimExpr = td3.DimExpr;
                string[] arstrPartNos =
                (
                    from m1 in Regex.Matches(strDimExpr, @"(\[\d+\])").Cast<Match>()
                    from g1 in m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success)
                    select g1.Value
                ).ToArray();
                foreach (string strPartNo in arstrPartNos)
                {
                    string strDummy = strPartNo.Trim('[', ']');
                    long lPartNo = 0L;
                    if (Int64.TryParse(strDummy, out lPartNo))
                    {
                        BOMItem biMatched = misr.BOMItems.FirstOrDefault(bi1 => bi1.PartNo == lPartNo);
                        if (biMatched != null && biMatched.Dim != null)
                            strDimExpr = strDimExpr.Replace(strPartNo, biMatched.Dim.ToString());
                        else
                            strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                    }
                    else
                        strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                }
                try
                {
                    // Same Compute evaluation and fallback to 0 as length A.
                    ndLengthB = Convert.ToDecimal(new DataTable().Compute(strDimExpr, null));
                    misr.AddLog(String.Format("@DeterminedLengthB = \"{0}\" (mm) = {1} ({2})",
                        td3.DimExpr,
                        Value.FormatUnit(ndLengthB, "mm", _strLengthUnit, _strLengthFormat), _strLengthUnit));
                }
                catch
                {
                    string strMessage = String.Format("Could not evaluate [Determined Length B Expression] = \"{0}\" (mm)",
                        td3.DimExpr);
                    misr.AddMessage(strMessage);
                    misr.AddLog(strMessage);
                }
            }
            #endregion calc. @DeterminedLength(A/B)

            #region Non-default dimensions
            foreach (BOMItem bomItem in misr.BOMItems)
            {
                // Only PENDING parts, set in Pass 1, are evaluated here.
                if (bomItem.DimPass1Status != "PENDING")
                {
                    // skip dimension calc
                    // currently, PC_SN, PC_ST, PSG, U-BOLT are agreed to skip here
                }
                else
                {
                    // Pass 1 is marked OK before evaluation, so a hold from Pass 2 is recorded
                    // only in DimPass2Status.
                    bomItem.DimPass1Status = "OK";
                    // BEGIN is replaced below by OK or a HOLD code. The model-type failure just
                    // after it leaves BEGIN in place.
                    bomItem.DimPass2Status = "BEGIN:Dim(Pass2)";
                    if (_tdsCatalog.ModelTypeDef.FindBySelCode(bomItem.SelCode) == null)
                    {
                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find [Model Type]. (Internal error)",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                        continue;
                    }
                    // bdRow may be null. Only the rod branch uses it.
                    BOMDefRow bdRow = _tdsCatalog.BOMDef.FindByInstTypeCodePartNo(this._strInstTypeCode, bomItem.PartNo);
                    // The expression row is keyed by the bracketed part number, such as "[12]".
                    VarDimRow td4 = _tdsCatalog.VarDim.FindByInstTypeCodeDimName(this._strInstTypeCode, String.Format("[{0}]", bomItem.PartNo));
                    // A missing expression holds the item and leaves Dim as it was. The Dim log
                    // line after the else block still runs.
                    if (td4 == null)
                    {
                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find [Part Dimension Expression].",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                        bomItem.DimPass2Status = "HOLD:PartDimExpr_Not_Found";
                    }
                    else
                    {
                        string strDimExpr = td4.DimExpr;
                        // The named placeholders are replaced before the "[n]" scan, so their
                        // values are never read as part references.
                        strDimExpr = strDimExpr.Replace("{DimA}", (_param.DimA ?? 0.0M).ToString());
                        // Example: "@DeterminedLengthA - [3]" with length A 1200 and part 3 at 150
                        // ends up as "1200 - 150" once the part references are replaced.
                        strDimExpr = strDimExpr.Replace("@DeterminedLengthA", ndLengthA.ToString());
                        // A missing DimA becomes 0, but a missing DimB is removed from the text.
                        if (_param.DimB != null)
                            strDimExpr = strDimExpr.Replace("{DimB}", _param.DimB.ToString());
                        else
                            strDimExpr = strDimExpr.Replace("{DimB}", "");
                        strDimExpr = strDimExpr.Replace("@DeterminedLengthB", ndLengthB.ToString());

                        // Part references are scanned in the rewritten text, after the named
                        // substitutions.
                        string[] arstrPartNos =
                        (
                            from m1 in Regex.Matches(strDimExpr, @"(\[\d+\])").Cast<Match>()
                            from g1 in m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success)
                            select g1.Value
                        ).ToArray();
                        foreach (string strPartNo in arstrPartNos)
                        {
                            string strDummy = strPartNo.Trim('[', ']');
                            long lPartNo = 0L;
                            if (Int64.TryParse(strDummy, out lPartNo))
                            {
                                // Parts evaluated earlier in this loop already carry their Pass 2
                                // Dim. A pending part later in the list still has its earlier Dim,
                                // or 0.0 when that is null.
                                BOMItem biMatched = misr.BOMItems.FirstOrDefault(bi1 => bi1.PartNo == lPartNo);
                                if (biMatched != null && biMatched.Dim != null)
                                    strDimExpr = strDimExpr.Replace(strPartNo, biMatched.Dim.ToString());
                                else
                                    strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                            }
                            else
                                strDimExpr = strDimExpr.Replace(strPartNo, "0.0");
                        }

                        // The log shows the expression before substitution.
                        misr.AddLog(String.Format("[{0}] {1} ({2}) : [Part Dimension Expression] = \"{3}\" (mm)",
                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, td4.DimExpr));
                        try
                        {
                            // The result is rounded before the zero check, so values that round to
                            // zero are held as too short.
                            bomItem.Dim = Math.Round(
                                Convert.ToDecimal(new DataTable().Compute(strDimExpr, null)),
                                _nLengthDecimalPlaces);
                            if (bomItem.Dim <= 0.0M)
                            {
                                string strMessage = String.Format("[{0}] {1} ({2}) : Evaluated [Part Dimension] <= 0. (Dim={3})",
                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                    Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat));
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                // A held item keeps its non-positive Dim and skips every
                                // SelCode-specific check and the remark.
                                bomItem.DimPass2Status = "HOLD:Dim_Too_Short";
                            }
                            else
                            {
                                #region SN
                                if (Regex.IsMatch(bomItem.SelCode, @"^\*SN_H_(EA|FA)$"))
                                {
                                    // The evaluated value is kept, because the FA branch later
                                    // overwrites bomItem.Dim but still compares against this
                                    // original.
                                    decimal? ndDim = bomItem.Dim;
                                    // Dim was just assigned from Math.Round, so Value is never
                                    // null here.
                                    double dDim = (double)ndDim.Value;

                                    // The cold point sits at a distance of Dim, pointing against
                                    // the U direction. Any other direction string leaves it at the
                                    // origin.
                                    Point3D pColdPos = new Point3D(0, 0, 0);
                                    if (_strUDir == "+X") { pColdPos.X = -1 * dDim; }
                                    else if (_strUDir == "-X") { pColdPos.X = 1 * dDim; }
                                    else if (_strUDir == "+Y") { pColdPos.Y = -1 * dDim; }
                                    else if (_strUDir == "-Y") { pColdPos.Y = 1 * dDim; }
                                    else if (_strUDir == "+Z") { pColdPos.Z = -1 * dDim; }
                                    else if (_strUDir == "-Z") { pColdPos.Z = 1 * dDim; }
                                    // SNColdPoint3D is replaced for every SN item processed, so
                                    // with several SN items the last one's point remains.
                                    misr.SNColdPoint3D = pColdPos;
                                    misr.AddLog(
                                        String.Format("[Installation Position] = {0}",
                                            Value.FormatUnit((Vector3D?)misr.SNColdPoint3D, "mm", this._strLengthUnit, this._strLengthFormat)));

                                    // The result's thermal movement is added to the cold point to
                                    // give the hot point. Only the change in distance from the
                                    // origin matters below.
                                    Vector3D vHot = (Vector3D)pColdPos + (Vector3D)misr.SNThmlMvt3D;
                                    // Design stroke is the change in distance from the origin
                                    // between the cold and hot positions, so it carries a sign.
                                    // Example: cold at (-300,0,0) with movement (+20,0,0) gives a
                                    // hot length of 280, so the stroke is -20.
                                    decimal ndDgnStroke = (decimal)(vHot.Length - ((Vector3D)pColdPos).Length);
                                    misr.DesignStroke = ndDgnStroke;
                                    misr.AddLog(
                                        String.Format("[Design Stroke] = {0}",
                                            Value.FormatUnit(misr.DesignStroke, "mm", this._strMovementUnit, this._strMovementFormat)));

                                    // The stroke sign is dropped and the value rounded before the
                                    // table lookup. DgnStrokeFrom is exclusive and DgnStrokeTo
                                    // inclusive, so a stroke equal to a From bound falls into the
                                    // row below.
                                    decimal dAbsDgnStroke = Math.Round(Math.Abs(ndDgnStroke));
                                    // Among matching rows, higher Usability wins first, then the
                                    // smaller RatedStroke. Math.Round rounds halves to even, so
                                    // 48.5 gives 48 and 49.5 gives 50.
                                    SNStrokeRow tdRS1 =
                                        (
                                            from tdr1 in _tdsCatalog.SNStroke
                                            where tdr1.DgnStrokeFrom < dAbsDgnStroke &&
                                                            dAbsDgnStroke <= tdr1.DgnStrokeTo
                                            orderby tdr1.Usability descending, tdr1.RatedStroke
                                            select tdr1
                                        ).FirstOrDefault();                            
                                    if (tdRS1 == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Rated stroke not found. (DesignStroke={3})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, 
                                            Value.FormatUnit(ndDgnStroke, "mm", _strMovementUnit, _strMovementFormat));
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        // A missing rated stroke is recorded in SizeStatus, and
                                        // DimPass2Status stays at BEGIN.
                                        bomItem.SizeStatus = "HOLD:RatedStroke_Not_Found";
                                    }
                                    else
                                    {
                                        // RatedStroke is set before Size is rebuilt and before the
                                        // FA and EA branches read it.
                                        misr.RatedStroke = tdRS1.RatedStroke;
                                        misr.AddLog(String.Format("[Rated Stroke] = {0:0}",
                                            Value.FormatUnit(misr.RatedStroke, "mm", this._strMovementUnit, this._strMovementFormat)));
                                        // The size is rebuilt from the SN size number and the
                                        // chosen rated stroke, so the PP lookup below uses the new
                                        // size.
                                        bomItem.Size = String.Format("{0}-{1}", misr.SNSizeNo, misr.RatedStroke);
                                        bomItem.SizeStatus = "OK";

                                        // Math.Sign gives -1, 0 or 1. A zero stroke skips both
                                        // adjustments below.
                                        int nDgnStrokeSign = Math.Sign(ndDgnStroke);
                                        // By default the cold setting sits at mid-stroke. Above a
                                        // 100 mm rated stroke it is kept 25 mm from the end the
                                        // stroke moves away from. Example: rated 150 with a
                                        // negative stroke gives 150 - 25 = 125.
                                        decimal ndColdPos = (misr.RatedStroke.Value / 2.0M);
                                        if(misr.RatedStroke > 100M)
                                        {
                                            // For a zero stroke the sign is 0, so the cold setting
                                            // stays at mid-stroke even when the rated stroke is
                                            // over 100.
                                            if (nDgnStrokeSign > 0)
                                            {
                                                // Example: rated 150 with a positive stroke gives a
                                                // cold position of 25.
                                                ndColdPos = 25;
                                            }
                                            else if (nDgnStrokeSign < 0)
                                            { 
                                                ndColdPos = (misr.RatedStroke.Value - 25);
                                            }
                                        }
                                        // ColdSettingPos is written here in Pass 2, but the VS
                                        // branches of Pass 1 have already read it. A value set
                                        // here affects only the following steps and any later
                                        // call.
                                        misr.ColdSettingPos = ndColdPos;
                                        misr.AddLog(String.Format("[Cold Position] = {0}",
                                            Value.FormatUnit(ndColdPos, "mm", this._strMovementUnit, this._strMovementFormat)));

                                        // Example: cold 125 and a stroke of -20 give a hot
                                        // position of 105.
                                        decimal ndHotPos = ndColdPos + ndDgnStroke;
                                        misr.HotSettingPos = ndHotPos;
                                        misr.AddLog(String.Format("[Hot Position] = {0}",
                                            Value.FormatUnit(ndHotPos, "mm", this._strMovementUnit, this._strMovementFormat)));

                                        // FA compares the evaluated length with an install length
                                        // derived from PP. EA checks the evaluated length against
                                        // a PP Min/Max range.
                                        if (bomItem.SelCode == "*SN_H_FA")
                                        {
                                            // The PP row is looked up under the rebuilt size, so
                                            // it must exist for that size number and rated stroke.
                                            ItemDim_ModelCodeRow td11 =
                                                _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(bomItem.ModelCode, bomItem.Size, "PP");
                                            if (td11 == null)
                                            {
                                                string strMessage = String.Format("[{0}] {1} ({2}) : Could not find pin to pin dimension.",
                                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                                misr.AddMessage(strMessage);
                                                misr.AddLog(strMessage);
                                                bomItem.DimPass2Status = "HOLD:Dim_Not_Found";
                                            }
                                            else
                                            {
                                                // Install length shifts the pin-to-pin value by how
                                                // far the cold setting sits from mid-stroke.
                                                // Example: PP 600, rated 100, cold 50 gives 600 - 50
                                                // + 50 = 600.
                                                decimal? ndInstLength = td11.Value
                                                    - (misr.RatedStroke / 2.0M)
                                                    + misr.ColdSettingPos;
                                                misr.AddLog(String.Format("[Install Length] = {0}",
                                                    Value.FormatUnit(ndInstLength, "mm", this._strLengthUnit, this._strLengthFormat)));
                                                // bomItem.Dim is replaced by the install length
                                                // here. The C-C remark written after the SN region
                                                // shows this new value, not the evaluated
                                                // expression.
                                                bomItem.Dim = ndInstLength;         // only this place re-assigns bomItem.Dim if SN.

                                                // The evaluated expression (ndDim) may differ from
                                                // the install length by at most 25 mm either way.
                                                // The reported limits turn that gap back into a DimA
                                                // value.
                                                if (ndDim + 25.0M < ndInstLength)
                                                {
                                                    // Example: DimA 1000, evaluated 570 and install
                                                    // length 600. Since 570 + 25 < 600, the part is
                                                    // held, and the reported minimum is 1000 + 30 - 25 =
                                                    // 1005.
                                                    string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too short. (Min={3})",
                                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                        Value.FormatUnit(_param.DimA + (ndInstLength - ndDim) - 25.0M, "mm", this._strLengthUnit, this._strLengthFormat));
                                                    misr.AddMessage(strMessage);
                                                    misr.AddLog(strMessage);
                                                    bomItem.DimPass2Status = "HOLD:DimA_Too_Short";
                                                }
                                                else if (ndInstLength < ndDim - 25.0M)
                                                {
                                                    // Example: DimA 1000, evaluated 630 and install
                                                    // length 600. Since 600 < 605, the part is held, and
                                                    // the reported maximum is 1000 - 30 + 25 = 995.
                                                    string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too long. (Max={3})",
                                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                        Value.FormatUnit(_param.DimA - (ndDim - ndInstLength) + 25.0M, "mm", this._strLengthUnit, this._strLengthFormat));
                                                    misr.AddMessage(strMessage);
                                                    misr.AddLog(strMessage);
                                                    bomItem.DimPass2Status = "HOLD:DimA_Too_Long";
                                                }
                                                else
                                                {
                                                    bomItem.DimPass2Status = "OK";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ItemDim_ModelCodeRow td11 =
                                                _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(bomItem.ModelCode, bomItem.Size, "PP");
                                            if (td11 == null)
                                            {
                                                string strMessage = String.Format("[{0}] {1} ({2}) : Could not find pin to pin dimension.",
                                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                                misr.AddMessage(strMessage);
                                                misr.AddLog(strMessage);
                                                bomItem.DimPass2Status = "HOLD:Dim_Not_Found";
                                            }
                                            else
                                            {
                                                // bomItem.Dim is determined at first stage
                                                decimal? ndInstLength = bomItem.Dim;
                                                // For EA, Dim keeps the evaluated value, so the
                                                // logged install length is the expression result
                                                // itself.
                                                misr.AddLog(String.Format("[Install Length] = {0}",
                                                    Value.FormatUnit(ndInstLength, "mm", this._strLengthUnit, this._strLengthFormat)));

                                                decimal ndL1MidMin = td11.MinValue;               // in mm
                                                decimal ndL1MidMax = td11.MaxValue;               // in mm
                                                misr.AddLog(String.Format("[L1Mid(Min.)] = {0}",
                                                    Value.FormatUnit(ndL1MidMin, "mm", this._strLengthUnit, this._strLengthFormat)));
                                                misr.AddLog(String.Format("[L1Mid(Max.)] = {0}",
                                                    Value.FormatUnit(ndL1MidMax, "mm", this._strLengthUnit, this._strLengthFormat)));
                                                // The PP row's Min/Max are shifted by the same
                                                // cold-setting offset as the install length, giving
                                                // the allowed range for the evaluated dimension.
                                                decimal? ndDgnLengthMin = ndL1MidMin - (misr.RatedStroke / 2.0M) + misr.ColdSettingPos;
                                                decimal? ndDgnLengthMax = ndL1MidMax - (misr.RatedStroke / 2.0M) + misr.ColdSettingPos;
                                                // Both bounds are inclusive. Example: PP Min 500,
                                                // Max 700, rated 100 and cold 25 give a range of 475
                                                // to 675. An evaluated 460 is held, with a reported
                                                // minimum of DimA + 15.
                                                if (ndDim < ndDgnLengthMin)
                                                {
                                                    string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too short. (Min={3})",
                                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                        Value.FormatUnit(_param.DimA + (ndDgnLengthMin - ndDim), "mm", this._strLengthUnit, this._strLengthFormat));
                                                    misr.AddMessage(strMessage);
                                                    misr.AddLog(strMessage);
                                                    bomItem.DimPass2Status = "HOLD:DimA_Too_Short";
                                                }
                                                else if (ndDgnLengthMax < ndDim)
                                                {
                                                    string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too long. (Max={3})",
                                                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                        Value.FormatUnit(_param.DimA - (ndDim - ndDgnLengthMax), "mm", this._strLengthUnit, this._strLengthFormat)); 
                                                    misr.AddMessage(strMessage);
                                                    misr.AddLog(strMessage);
                                                    bomItem.DimPass2Status = "HOLD:DimA_Too_Long";
                                                }
                                                else
                                                {
                                                    bomItem.DimPass2Status = "OK";
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion
                                #region SS
                                else if (Regex.IsMatch(bomItem.SelCode, @"^\*SS_[AB]$"))
                                {
                                    // bomItem.Dim is determined at first stage (For SS_A, it is twice pin to pin dimension)
                                    decimal ndPinToPin = (decimal)bomItem.Dim;
                                    // PP is looked up by the item's current Size, and both ends of
                                    // its Min/Max range are inclusive.
                                    ItemDim_ModelCodeRow td11 =
                                        _tdsCatalog.ItemDim_ModelCode.FindByModelCodeSizeCodeDimName(bomItem.ModelCode, bomItem.Size, "PP");
                                    if (td11 == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find pin to pin dimension.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass2Status = "HOLD:PinToPinDim_Not_Found";
                                    }
                                    else
                                    {
                                        decimal ndMinPinToPin = td11.MinValue;
                                        decimal ndMaxPinToPin = td11.MaxValue;
                                        if (ndPinToPin < ndMinPinToPin)
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Pin to pin dimension too short. (PinToPin={3}, Min={4}, Max={5})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                Value.FormatUnit(ndPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                Value.FormatUnit(ndMinPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                Value.FormatUnit(ndMaxPinToPin, "mm", this._strLengthUnit, this._strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:PinToPinDim_Too_Short";
                                        }
                                        else if (ndMaxPinToPin < ndPinToPin)
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Pin to pin dimension too long. (PinToPin={3}, Min={4}, Max={5})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                Value.FormatUnit(ndPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                Value.FormatUnit(ndMinPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                Value.FormatUnit(ndMaxPinToPin, "mm", this._strLengthUnit, this._strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:PinToPinDim_Too_Long";
                                        }
                                        else
                                            bomItem.DimPass2Status = "OK";
                                    }
                                }
                                #endregion
                                #region SS_C
                                else if (Regex.IsMatch(bomItem.SelCode, @"^\*SS_C$"))
                                {
                                    // bomItem.Dim is determined at first stage
                                    decimal dStrutLength = (decimal)bomItem.Dim;
                                    // SizeCode must be this part's Size plus "-" and an
                                    // alphanumeric suffix. Size is inserted into the pattern
                                    // unescaped, so any regex characters in it are read as pattern
                                    // syntax.
                                    var tdims = _tdsCatalog.ItemDim_ModelCode.Where(tdr1 =>
                                        tdr1.ModelCode == bomItem.ModelCode &&
                                        Regex.IsMatch(tdr1.SizeCode, String.Format(@"^{0}-[0-9A-Z]+$", bomItem.Size)) &&
                                        tdr1.DimName == "PP");
                                    // Count runs the filter over the whole table, and
                                    // FirstOrDefault, Min and Max below each run it again.
                                    if (tdims == null || tdims.Count() == 0)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Could not find pin to pin dimension.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass2Status = "HOLD:PinToPinDim_Not_Found";
                                    }
                                    else
                                    {
                                        // The first row whose range contains the strut length is
                                        // chosen, and the part's Size is replaced by that row's
                                        // full SizeCode.
                                        ItemDim_ModelCodeRow td11 = tdims.FirstOrDefault(tdr1 => tdr1.MinValue <= dStrutLength && dStrutLength <= tdr1.MaxValue);
                                        if (td11 == null) // no stone would be left unturned
                                        {
                                            // When no single row fits, the combined Min and Max of
                                            // all rows are used only for the message. A length
                                            // that falls in a gap between rows, inside the overall
                                            // span, sets neither hold, and the status stays at
                                            // BEGIN.
                                            decimal ndMinPinToPin = tdims.Min(tdr1 => tdr1.MinValue);
                                            decimal ndMaxPinToPin = tdims.Max(tdr1 => tdr1.MaxValue);
                                            if (dStrutLength < ndMinPinToPin)
                                            {
                                                string strMessage = String.Format("[{0}] {1} ({2}) : Pin to pin dimension too short. (PinToPin={3}, Min={4}, Max={5})",
                                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                    Value.FormatUnit(dStrutLength, "mm", this._strLengthUnit, this._strLengthFormat),
                                                    Value.FormatUnit(ndMinPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                    Value.FormatUnit(ndMaxPinToPin, "mm", this._strLengthUnit, this._strLengthFormat));
                                                misr.AddMessage(strMessage);
                                                misr.AddLog(strMessage);
                                                bomItem.DimPass2Status = "HOLD:PinToPinDim_Too_Short";
                                            }
                                            else if (ndMaxPinToPin < dStrutLength)
                                            {
                                                string strMessage = String.Format("[{0}] {1} ({2}) : Pin to pin dimension too long. (PinToPin={3}, Min={4}, Max={5})",
                                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                    Value.FormatUnit(dStrutLength, "mm", this._strLengthUnit, this._strLengthFormat), 
                                                    Value.FormatUnit(ndMinPinToPin, "mm", this._strLengthUnit, this._strLengthFormat),
                                                    Value.FormatUnit(ndMaxPinToPin, "mm", this._strLengthUnit, this._strLengthFormat));
                                                misr.AddMessage(strMessage);
                                                misr.AddLog(strMessage);
                                                bomItem.DimPass2Status = "HOLD:PinToPinDim_Too_Long";
                                            }
                                        }
                                        else
                                        {
                                            // Example: Size "S3" with rows "S3-A" (400 to 600) and
                                            // "S3-B" (600 to 900) and a strut length of 600 picks
                                            // S3-A, the first in table order.
                                            bomItem.Size = td11.SizeCode;
                                            bomItem.DimPass2Status = "OK";
                                        }
                                    }
                                }
                                #endregion
                                #region RD_(BR/RL/FT)
                                else if (Regex.IsMatch(bomItem.SelCode, @"^\*RD_(BR|RL|FT)$"))
                                {
                                    // Rod length must be validated with or without option if specified.
                                    bool blnIsPlausibleRodLen = false;
                                    ItemDim_SelCodeRow td11 = null;
                                    string strSelCodeResolved = "";

                                    // The rounding rule is chosen by installation type category
                                    // first. For other categories it depends on BOMDef's
                                    // adjustable flag.
                                    if (_neInstTypeCategory == InstTypeCategory.VS || _neInstTypeCategory == InstTypeCategory.CS)
                                    {
                                        // VS and CS rods round the dimension up to the next 50 mm
                                        // step and add one more step. Example: Dim 512 gives
                                        // ceiling(10.24) = 11, plus 1 is 12, times 50 = 600 mm.
                                        bomItem.Length = (Math.Ceiling((decimal)bomItem.Dim / 50.0M) + 1.0M) * 50.0M;
                                    }
                                    else
                                    {
                                        // A null bdRow takes the fixed-rod branch here.
                                        if (bdRow != null && bdRow.AdjustableYN == "Y")
                                        {
                                            // Adjustable rods round up to the next 10 mm and add
                                            // 30. Example: Dim 512 gives 520 + 30 = 550 mm.
                                            bomItem.Length = Math.Ceiling((decimal)bomItem.Dim / 10.0M) * 10.0M + 30.0M;
                                        }
                                        else
                                        {
                                            // A fixed rod only gets a flat 20 mm allowance on top
                                            // of Dim. Example: Dim 512 gives 532 mm.
                                            bomItem.Length = (decimal)bomItem.Dim + 20.0M;
                                        }
                                    }

                                    // The model code is replaced after the length has been worked
                                    // out. Anything later that matches on ModelCode will see RDFT
                                    // for rods of 1000 mm or less.
                                    if (bomItem.Length <= 1000.0M) bomItem.ModelCode = "RDFT";

                                    strSelCodeResolved = "";
                                    // bdRow is dereferenced here without a null test, even though
                                    // the adjustable branch above tests it. A part with no BOMDef
                                    // row throws at this point, and the catch below holds the part
                                    // as an invalid expression.
                                    if (!string.IsNullOrWhiteSpace(bdRow.AttachedTo) && (bdRow.AttachedTo == "CS" || bdRow.AttachedTo == "VS"))
                                    {
                                        // The rod table key depends on whether any part in the
                                        // assembly is FSC. The key is resolved against the whole
                                        // BOM, not only this part.
                                        bool blnFSCSelected = misr.BOMItems.Any(bi1 => bi1.ModelCode == "FSC");
                                        // A blank AttachedTo already fails the outer test, so only
                                        // CS and VS reach this point.
                                        if(bdRow.AttachedTo == "CS")
                                            strSelCodeResolved = blnFSCSelected ? "**CS_RD_FSC" : "**CS_RD_EN"; 
                                        else if (bdRow.AttachedTo == "VS")
                                            strSelCodeResolved = blnFSCSelected ? "**VS_RD_FSC" : "**VS_RD_EN";
                                    }
                                    else
                                    {
                                        // Every other AttachedTo value, including a blank one,
                                        // uses the generic rod key.
                                        strSelCodeResolved = "**RD";
                                    }
                                    // The minimum rod length is read per rod size under the
                                    // resolved key, so misr.RodSize must match a SizeCode of that
                                    // key.
                                    td11 = _tdsCatalog.ItemDim_SelCode.FindBySelCodeSizeCodeDimName(
                                                            strSelCodeResolved, misr.RodSize, "MinRodLength");
                                    if (td11 == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Min. rod length not found. ItemDim_SelCode(SelCode={3}, SizeCode={4})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strSelCodeResolved, misr.RodSize);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass2Status = "HOLD:MinRodLength_Not_Found";
                                    }
                                    else
                                    {
                                        // Example: a minimum of 300 with a length of 550 passes,
                                        // and a minimum of 600 holds the rod as too short.
                                        decimal ndRodLenMin = td11.Value;
                                        // Rod length is checked against the catalogue minimum
                                        // first, and the maximum check further down runs only when
                                        // this one passes, so a rod that is too short never gets a
                                        // too-long status.
                                        if (ndRodLenMin <= bomItem.Length)
                                        {
                                            blnIsPlausibleRodLen = true;
                                        }
                                        else
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Rod length too short. (RodLength={3}, Min={4})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, 
                                                Value.FormatUnit(bomItem.Length, "mm", _strLengthUnit, _strLengthFormat),
                                                Value.FormatUnit(td11.Value, "mm", _strLengthUnit, _strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:RodLength_Too_Short";
                                        }
                                    }

                                    if (blnIsPlausibleRodLen == true)
                                    {
                                        // A null maximum gives its own hold instead of letting any
                                        // length pass.
                                        if (_ndMaxRodLength == null)
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Max. rod length not specified.",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:MaxRodLength_Not_Specified";
                                        }
                                        else if (bomItem.Length <= _ndMaxRodLength)
                                        {
                                            // The maximum is inclusive, so a length equal to it
                                            // passes.
                                            bomItem.DimPass2Status = "OK";
                                        }
                                        else
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Rod length too long. (RodLength={3}, Max={4})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, 
                                                Value.FormatUnit(bomItem.Length, "mm", _strLengthUnit, _strLengthFormat),
                                                Value.FormatUnit(_ndMaxRodLength, "mm", _strLengthUnit, _strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:RodLength_Too_Long";
                                        }
                                    }
                                }
                                #endregion
                                #region SN, SS stopper, etc.
                                else if (Regex.IsMatch(bomItem.SelCode, @"^\*(VS_EXT_PIPE|CS_EXT_PLT_ASSY)$"))
                                {
                                    // Fixed 100 mm minimum. Length is copied from Dim, which is
                                    // already rounded.
                                    decimal ndExtLenMin = 100.0M;
                                    bomItem.Length = bomItem.Dim;
                                    if (bomItem.Length < ndExtLenMin)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Ext. length too short. (Length={3}, Min={4})",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                            Value.FormatUnit(bomItem.Length, "mm", _strLengthUnit, _strLengthFormat),
                                            Value.FormatUnit(ndExtLenMin, "mm", _strLengthUnit, _strLengthFormat));
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass2Status = "HOLD:ExtLength_Too_Short";
                                    }
                                    else
                                    {
                                        bomItem.DimPass2Status = "OK";
                                    }
                                }
                                #endregion
                                #region DMY. PIPE ST., DMY. Pipe E.L.
                                else if(Regex.IsMatch(bomItem.SelCode, @"^\*DMY_PIPE_(ST|EL)$"))
                                {
                                    // Only PipeOD is tested for null here. A null DimA makes both
                                    // DimA comparisons below false and goes on to the length
                                    // calculation.
                                    if (_param.PipeOD == null)
                                    {
                                        string strMessage = String.Format("[{0}] {1} ({2}) : Pipe size not specified.",
                                            bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                        misr.AddMessage(strMessage);
                                        misr.AddLog(strMessage);
                                        bomItem.DimPass2Status = "HOLD:PipeSize_Not_Specified";
                                    }
                                    else
                                    {
                                        string strEndType = "";
                                        // ST uses the end type "Pipe". EL uses the elbow radius
                                        // text from the parameters as its end type.
                                        if (bomItem.SelCode == "*DMY_PIPE_ST") strEndType = "Pipe";
                                        else strEndType = _param.ElbowRadius;
                                        // ODFrom is exclusive and ODTo inclusive. The first
                                        // matching row in table order is used.
                                        StanchionSelRow tdStanchSel = 
                                             _tdsCatalog.StanchionSel.FirstOrDefault(tdr1 =>
                                                tdr1.SelCode == bomItem.SelCode &&
                                                tdr1.EndType == strEndType &&
                                                tdr1.ODFrom < _param.PipeOD &&
                                                                _param.PipeOD <= tdr1.ODTo);
                                        if (tdStanchSel == null)
                                        {
                                            string strMessage = String.Format(
                                                "[{0}] {1} ({2}) : Could not find [Stanchion Size]. StanchionSel(EndType={3}, PipeOD={4:0.0}mm)",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                strEndType, _param.PipeOD);
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:StanchionSize_Not_Found";
                                        }
                                        else if (_param.DimA < tdStanchSel.DimAMin)
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too short. (DimA={3}, Min={4}, Max={5})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                Value.FormatUnit(_param.DimA, "mm", _strLengthUnit, _strLengthFormat),
                                                Value.FormatUnit(tdStanchSel.DimAMin, "mm", _strLengthUnit, _strLengthFormat), 
                                                Value.FormatUnit(tdStanchSel.DimAMax, "mm", _strLengthUnit, _strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:DimA_Too_Short";
                                        }
                                        else if (tdStanchSel.DimAMax < _param.DimA)
                                        {
                                            string strMessage = String.Format("[{0}] {1} ({2}) : Dimension A too long. (DimA={3}, Min={4}, Max={5})",
                                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                                                Value.FormatUnit(_param.DimA, "mm", _strLengthUnit, _strLengthFormat),
                                                Value.FormatUnit(tdStanchSel.DimAMin, "mm", _strLengthUnit, _strLengthFormat),
                                                Value.FormatUnit(tdStanchSel.DimAMax, "mm", _strLengthUnit, _strLengthFormat));
                                            misr.AddMessage(strMessage);
                                            misr.AddLog(strMessage);
                                            bomItem.DimPass2Status = "HOLD:DimA_Too_Long";
                                        }
                                        else
                                        {
                                            double dPipeODRadius = (double)_param.PipeOD / 2.0;
                                            StanchionTypeRow tdStanchType =
                                                 _tdsCatalog.StanchionType.FindByStanchionType(bomItem.StanchionType);
                                            if (tdStanchType == null)
                                            {
                                                string strMessage = String.Format("[{0}] {1} ({2}) : Stanchion type not determined.",
                                                    bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                                misr.AddMessage(strMessage);
                                                misr.AddLog(strMessage);
                                                bomItem.DimPass2Status = "HOLD:StanchionType_Not_Determined"; 
                                            }
                                            else
                                            {
                                                // The stanchion bore comes from the StanchionType
                                                // row named on the item, and both radii are in mm.
                                                double dStanchionInDiameterRadius = (double)tdStanchType.InDiameter / 2.0;
                                                // from pipe size, stanchion type
                                                double dIdleAirCoverDistance = 0.0;
                                                if (bomItem.SelCode == "*DMY_PIPE_ST")
                                                {
                                                    // The gap is the sagitta between the pipe wall and
                                                    // the chord the stanchion bore cuts. Example: pipe
                                                    // OD 200 (R 100) and bore 120 (r 60) give 100 -
                                                    // sqrt(10000 - 3600) = 20.
                                                    dIdleAirCoverDistance = dPipeODRadius - Math.Sqrt(Math.Pow(dPipeODRadius, 2) - Math.Pow(dStanchionInDiameterRadius, 2));
                                                }
                                                else
                                                {
                                                    // Example with pipe radius 100 and bore radius 60:
                                                    // Short gives 200 - sqrt(90000 - 67600) ≈ 50.33. Any
                                                    // other text uses the long formula, giving 300 -
                                                    // sqrt(160000 - 129600) ≈ 125.64. A negative value
                                                    // under a root makes Math.Sqrt return NaN, and the
                                                    // decimal cast below then throws into the catch.
                                                    if (_param.ElbowRadius == "Short")
                                                        dIdleAirCoverDistance = 2.0 * dPipeODRadius -
                                                            Math.Sqrt(
                                                                Math.Pow(3.0 * dPipeODRadius, 2) - Math.Pow(2.0 * dPipeODRadius + dStanchionInDiameterRadius, 2));
                                                    else
                                                        dIdleAirCoverDistance = 3.0 * dPipeODRadius -
                                                            Math.Sqrt(
                                                                Math.Pow(4.0 * dPipeODRadius, 2) - Math.Pow(3.0 * dPipeODRadius + dStanchionInDiameterRadius, 2));
                                                }
                                                // The stanchion length adds the gap to the evaluated
                                                // Dim. Dim itself stays at the A value shown in the
                                                // remark.
                                                bomItem.Length = bomItem.Dim + (decimal)dIdleAirCoverDistance;
                                                bomItem.DimPass2Status = "OK";
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // The remark is written whatever the Pass 2 status, including
                                // holds.
                                if (Regex.IsMatch(bomItem.SelCode, @"^\*(SN_H_(EA|FA)|SS_[ABC])$"))
                                {
                                    bomItem.Remark = String.Format("C-C={0}", Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat));
                                }
                                else if (Regex.IsMatch(bomItem.SelCode, @"^\*DMY_PIPE_(ST|EL)$"))
                                {
                                    // Dummy pipes show A, the evaluated Dim, while the stanchion
                                    // length is kept separately in Length.
                                    bomItem.Remark = String.Format("A={0}", Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat));
                                }
                            }
                        }
                        catch
                        {
                            // Any exception in the try ends up here as an invalid expression,
                            // including one thrown by a later step such as a table lookup.
                            string strMessage = String.Format("[{0}] {1} ({2}) : Could not evaluate [Part Dimension Expression] = \"{3}\" (mm)",
                                bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, td4.DimExpr);
                            // td4 is never null here, because the try runs only in its else
                            // branch.
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            // Dim may already hold the evaluated value when a later step throws,
                            // and the final log line shows it.
                            bomItem.DimPass2Status = "HOLD:Invalid_DimExpr";
                        }
                    }

                    // Runs for every pending item whatever its outcome, including items with no
                    // expression row.
                    misr.AddLog(String.Format("[{0}] {1} ({2}) : Dim={3}",
                        bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode,
                        Value.FormatUnit(bomItem.Dim, "mm", _strLengthUnit, _strLengthFormat)));
                }
            }
            #endregion Non-default dimensions
            #endregion Length Determination Pass 2
        }
    }
}
