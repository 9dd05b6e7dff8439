/*
 * Sizes each kind of support item (snubber, strut, rod, UD, variable spring, constant spring) and
 * builds the bill-of-materials lines for the current installation type. The methods share the
 * instance state `_param`, `_tdsCatalog`, `_tdrInstType`, `_strInstTypeCode`, the axis-direction
 * strings and the unit/format strings. All of them first take the governing design load from
 * `FindHeavierLoad` on the up/down loads. Most then multiply it by the installation type's
 * `LoadFactor` and look up catalog rows, writing results, user messages and log lines into an
 * `ItemSelectionResult`. The bool methods return false to stop selection. The VS and CS methods
 * treat `isrlst[0]` as the master result and append one candidate result per acceptable catalog
 * row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;
using System.Text.RegularExpressions;
using System.Data;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        /// <summary>
        /// Fails when design load or thermal movement is missing, or when neither the load table
        /// nor the pipe-OD table has a matching row. Otherwise it stores hot/cold load, a 3D
        /// movement vector and the snubber size with the larger rated load.
        /// </summary>
        private bool SelectSN(ItemSelectionResult misr)
        {
            // Only `Item2`, the load value, is used here; a null pair is treated as "no design
            // load given".
            Tuple<string, decimal> itm = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);
            if (itm == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }
            decimal dDesignLoad = itm.Item2;

            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Dynamic Load] = {0}", Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Hot and cold load are the same for a snubber, e.g. 1000 kgf with a factor of 1.5
            // gives 1500 for both.
            misr.HotLoad = dDesignLoad * _tdrInstType.LoadFactor;
            misr.ColdLoad = dDesignLoad * _tdrInstType.LoadFactor;

            // The check only demands an up or down value; the east/west and north/south values may
            // be absent and then count as 0.
            if (_param.ThmlMvt.U != null || _param.ThmlMvt.D != null)
            {

            }
            else
            {
                string strMsg = "[Thermal Movement] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }
            // Each axis takes the positive-side value, else the negated opposite side, else 0. For
            // example, E null and W = 3 gives dE = -3; if both E and W are set, E wins.
            double dE = (double)(_param.ThmlMvt.E ?? ((_param.ThmlMvt.W ?? 0.0m) * -1.0m));
            double dN = (double)(_param.ThmlMvt.N ?? ((_param.ThmlMvt.S ?? 0.0m) * -1.0m));
            double dU = (double)(_param.ThmlMvt.U ?? ((_param.ThmlMvt.D ?? 0.0m) * -1.0m));
            Vector3D vtThmlMvt = new Vector3D();

            // The direction strings map site axes onto model axes; an unmatched string leaves that
            // component at 0. Because N and then U are applied after E, a later mapping to the
            // same axis overwrites an earlier one. For example, `_strUDir` "-Z" with dU = 5 sets Z
            // = -5.
            if (_strEDir == "+X") vtThmlMvt.X = dE;
            else if (_strEDir == "-X") vtThmlMvt.X = -dE;
            else if (_strEDir == "+Y") vtThmlMvt.Y = dE;
            else if (_strEDir == "-Y") vtThmlMvt.Y = -dE;
            else if (_strEDir == "+Z") vtThmlMvt.Z = dE;
            else if (_strEDir == "-Z") vtThmlMvt.Z = -dE;

            if (_strNDir == "+X") vtThmlMvt.X = dN;
            else if (_strNDir == "-X") vtThmlMvt.X = -dN;
            else if (_strNDir == "+Y") vtThmlMvt.Y = dN;
            else if (_strNDir == "-Y") vtThmlMvt.Y = -dN;
            else if (_strNDir == "+Z") vtThmlMvt.Z = dN;
            else if (_strNDir == "-Z") vtThmlMvt.Z = -dN;

            if (_strUDir == "+X") vtThmlMvt.X = dU;
            else if (_strUDir == "-X") vtThmlMvt.X = -dU;
            else if (_strUDir == "+Y") vtThmlMvt.Y = dU;
            else if (_strUDir == "-Y") vtThmlMvt.Y = -dU;
            else if (_strUDir == "+Z") vtThmlMvt.Z = dU;
            else if (_strUDir == "-Z") vtThmlMvt.Z = -dU;

            misr.SNThmlMvt3D = vtThmlMvt;
            misr.AddLog(string.Format("[Thermal Movement] = {0}", Common.Value.FormatUnit(misr.SNThmlMvt3D, "mm", _strMovementUnit, _strMovementFormat)));

            // Ranges are half-open (ValueFrom, ValueTo], and the first match in table order is
            // used. A HotLoad of exactly 1500 matches a row 1000–1500 but not a row starting at
            // 1500.
            CatalogDataSet.SNSizeSelRow tdrLoad = _tdsCatalog.SNSizeSel
                .FirstOrDefault(tdr1 => tdr1.ValueType == "Load" && tdr1.ValueFrom < misr.HotLoad && misr.HotLoad <= tdr1.ValueTo);

            CatalogDataSet.SNSizeSelRow tdrPipeSize = _tdsCatalog.SNSizeSel
                .FirstOrDefault(tdr1 => tdr1.ValueType == "PipeOD" && tdr1.ValueFrom < _param.PipeOD && _param.PipeOD <= tdr1.ValueTo);

            // Either match alone is enough; failure needs both lookups to come back empty.
            if (tdrLoad == null && tdrPipeSize == null)
            {
                string strMsg = String.Format("Could not find available snubber size. (Load={0}, PipeOD={1:0.0}mm)",
                    Common.Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat),
                    _param.PipeOD);
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            string strSize = "";
            decimal? dRated = null;

            if (tdrLoad != null)
            {
                strSize = tdrLoad.SNSizeCode;
                dRated = tdrLoad.RatedLoad;
            }

            // The row with the higher RatedLoad governs, and a tie keeps the load-based row. For
            // example, a load row rated 3000 and a pipe row rated 5000 give the pipe row's size.
            if (tdrPipeSize != null)
            {
                if (dRated == null || dRated < tdrPipeSize.RatedLoad)
                {
                    strSize = tdrPipeSize.SNSizeCode;
                    dRated = tdrPipeSize.RatedLoad;
                }
            }

            misr.SNSizeNo = strSize;
            misr.RatedLoad = dRated;
            misr.AddLog(string.Format("[Size] = {0}", misr.SNSizeNo));
            misr.AddLog(string.Format("[Rated Load] = {0}", Common.Value.FormatUnit(misr.RatedLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            return true;
        }
        /// <summary>
        /// Sizes a strut only when the installation type has a BOM entry whose SelCode matches
        /// `*SS_A`, `*SS_B` or `*SS_C`; with no such entry it returns true and sets no size.
        /// </summary>
        private bool SelectST(ItemSelectionResult misr)
        {
            Tuple<string, decimal> itm = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);
            if (itm == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }
            decimal dDesignLoad = itm.Item2;
            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Design Load] = {0}", Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            decimal dLoadResolved = dDesignLoad * _tdrInstType.LoadFactor;

            CatalogDataSet.BOMDefRow tdrBOMDef = _tdsCatalog.BOMDef
                .FirstOrDefault(
                tdr1 => tdr1.InstTypeCode == _strInstTypeCode && Regex.IsMatch(tdr1.SelCode, @"^\*SS_[ABC]$"));

            if (tdrBOMDef != null)
            {
                // Picks the lightest catalog load that still covers the factored load. For
                // example, rows of 500, 1000 and 2000 with a resolved load of 800 give the 1000
                // row.
                CatalogDataSet.STSizeSelRow tdrSTSize = _tdsCatalog.STSizeSel
                    .Where(
                    tdr1 => tdr1.SelCode == tdrBOMDef.SelCode && tdr1.Load >= dLoadResolved)
                    .OrderBy(tdr1 => tdr1.Load)
                    .FirstOrDefault();

                if (tdrSTSize != null)
                {
                    misr.STSizeNo = tdrSTSize.STSizeCode;
                    misr.AddLog(string.Format("[Size] = {0}", misr.STSizeNo));
                }
                else
                {
                    // The largest catalog load for this SelCode is shown so the user sees how far
                    // the required load exceeds the table.
                    decimal dMaxLoad = _tdsCatalog.STSizeSel.Where(tdr1 => tdr1.SelCode == tdrBOMDef.SelCode)
                        .Max(tdr1 => tdr1.Load);

                    string strMsg = string.Format("[{0}] {1} : Could not find available strut size. (Load={2}, Max={3})",
                                tdrBOMDef.PartNo,
                                tdrBOMDef.SelCode,
                                Common.Value.FormatUnit(dLoadResolved, "kgf", _strLoadUnit, _strLoadFormat),
                                Common.Value.FormatUnit(dMaxLoad, "kgf", _strLoadUnit, _strLoadFormat)
                                );
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Rod size comes from the same half-open range lookup as the snubber, run on RodSizeSel
        /// with the factored load and the pipe OD. The larger rod wins.
        /// </summary>
        private bool SelectRG(ItemSelectionResult misr)
        {
            Tuple<string, decimal> itm = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);
            if (itm == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }
            decimal dDesignLoad = itm.Item2;
            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Design Load] = {0}", Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            decimal dLoadResolved = dDesignLoad * _tdrInstType.LoadFactor;

            CatalogDataSet.RodSizeSelRow tdrLoad = _tdsCatalog.RodSizeSel
                .FirstOrDefault(
                tdr1 => tdr1.ValueType == "Load" && tdr1.ValueFrom < dLoadResolved && dLoadResolved <= tdr1.ValueTo);

            CatalogDataSet.RodSizeSelRow tdrPipeSize = _tdsCatalog.RodSizeSel
                .FirstOrDefault(tdr1 => tdr1.ValueType == "PipeOD" && tdr1.ValueFrom < _param.PipeOD && _param.PipeOD <= tdr1.ValueTo);

            // When no rod size is found, the message and log are still written, but the method
            // returns true, so selection carries on without a RodSize.
            if (tdrLoad == null && tdrPipeSize == null)
            {
                string strMsg = String.Format("Could not find [Rod Size]. (Load={0}, PipeOD={1:0.0}mm)",
                    Common.Value.FormatUnit(dLoadResolved, "kgf", _strLoadUnit, _strLoadFormat),
                    _param.PipeOD);
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return true;
            }

            long? lSize = null;

            if (tdrLoad != null)
            {
                lSize = tdrLoad.RodSize;
            }

            if (tdrPipeSize != null)
            {
                // At least one row matched to reach this point, so lSize holds a value here. The
                // larger of the two sizes is kept.
                if (lSize == null || lSize < tdrPipeSize.RodSize)
                {
                    lSize = tdrPipeSize.RodSize;
                }
            }

            // Formats the size as a metric rod designation, e.g. 16 becomes "M16".
            misr.RodSize = string.Format("M{0:0}", lSize);
            misr.AddLog(string.Format("[Rod Size] = {0}", misr.RodSize));


            return true;
        }
        /// <summary>
        /// Only records the design load; no catalog lookup is made for this item kind.
        /// </summary>
        private bool SelectUD(ItemSelectionResult misr)
        {
            Tuple<string, decimal> itm = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);
            if (itm == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }
            decimal dDesignLoad = itm.Item2;
            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Design Load] = {0}", Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            return true;
        }
        /// <summary>
        /// Requires `isrlst` to hold the master result at index 0; catalog candidates are appended
        /// after it. Returns early, leaving only the master, when design load, thermal movement or
        /// the variability requirement is missing.
        /// </summary>
        private void SelectAvailableVS(List<ItemSelectionResult> isrlst)
        {
            const int PERCENT_FACTOR = 100;

            ItemSelectionResult misr = isrlst[0];

            Tuple<string, decimal> pairDL = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);

            if (pairDL == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            decimal dDesignLoad = pairDL.Item2;
            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Design Load({0})] = {1}", pairDL.Item1, Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Only the side named by LoadType is seeded, the other starts at 0. The loop then
            // derives the other side for each spring rate.
            decimal dHotLoad = (_param.LoadType == LoadType.HotLoad ? dDesignLoad : 0.0m) * _tdrInstType.LoadFactor;
            decimal dColdLoad = (_param.LoadType == LoadType.ColdLoad ? dDesignLoad : 0.0m) * _tdrInstType.LoadFactor;

            misr.AddLog(string.Format("[Load Type] = {0}", _param.LoadType));

            if (_param.ThmlMvt.U != null || _param.ThmlMvt.D != null)
            {

            }
            else
            {
                string strMsg = "[Thermal Movement] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            // A down value takes precedence and is made negative, e.g. D = 10 gives a movement of
            // -10. Otherwise U is used as given.
            decimal dMovement = 0.0m;
            if (_param.ThmlMvt.D != null) dMovement = -(_param.ThmlMvt.D.Value);
            else dMovement = (_param.ThmlMvt.U.Value);

            misr.VSMovement = dMovement;
            misr.AddLog(string.Format("[Movement] = {0}", Common.Value.FormatUnit(misr.VSMovement, "mm", _strMovementUnit, _strMovementFormat)));

            if (_param.VSVarReq == null)
            {
                string strMsg = "[Variability Requirement] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            // The requirement is entered as a percent and compared as a fraction, e.g. 25 becomes
            // 0.25.
            decimal dVarReq = _param.VSVarReq.Value / 100.0m;
            misr.AddLog(string.Format("[Variability Requirement] = {0:0.0}", dVarReq));

            // Candidates come out smallest size first, and within a size the stiffest spring
            // first; the output list keeps this order.
            foreach (CatalogDataSet.VSSpringRateRow tdrSr in _tdsCatalog.VSSpringRate.OrderBy(tdr1 => tdr1.VSSizeNo).ThenByDescending(tdr1 => tdr1.SpringRate))
            {
                decimal dSpringRate = tdrSr.SpringRate;

                if (_param.LoadType == LoadType.HotLoad)
                {
                    // The cold load follows from the hot load through spring deflection. For
                    // example, hot 1000 kgf, rate 20 kgf/mm and movement -10 mm give cold = 1000 +
                    // 20 × (-10) = 800.
                    dColdLoad = dHotLoad + dSpringRate * dMovement;
                }
                else
                {

                    // The hot load is derived the other way. For example, cold 1000, rate 20 and
                    // movement -10 give hot = 1000 - (-200) = 1200.
                    dHotLoad = dColdLoad - dSpringRate * dMovement;
                }

                // Variability is the load change relative to hot load, e.g. 10 × 20 / 1000 = 0.2.
                decimal dVariability = Math.Abs(dMovement) * dSpringRate / dHotLoad;

                CatalogDataSet.VSSizeSelRow tdrSz = _tdsCatalog.VSSizeSel.FindByVSSizeNo(tdrSr.VSSizeNo);
                // A candidate is kept only if both loads lie within [LoadMin, LoadMax] inclusive
                // and the variability is strictly below the requirement. For example, 0.2 passes a
                // requirement of 0.25.
                if (tdrSz == null) continue;
                if (dColdLoad < tdrSz.LoadMin || tdrSz.LoadMax < dColdLoad) continue;
                if (dHotLoad < tdrSz.LoadMin || tdrSz.LoadMax < dHotLoad) continue;
                if (dVarReq <= dVariability) continue;

                ItemSelectionResult isr = new ItemSelectionResult();
                isr.VSSeries = tdrSr.SeriesCode;
                isr.VSSizeNo = tdrSr.VSSizeNo;
                isr.VSSpringRate = tdrSr.SpringRate;
                // Stored as a percent for display, e.g. 0.2 becomes 20.
                isr.VSVariability = dVariability * PERCENT_FACTOR;
                isr.HotLoad = dHotLoad;
                isr.ColdLoad = dColdLoad;
                // Setting positions are deflections from the size's minimum load, e.g. (1000 -
                // 500) / 20 = 25.
                isr.HotSettingPos = (dHotLoad - tdrSz.LoadMin) / tdrSr.SpringRate;
                isr.ColdSettingPos = (dColdLoad - tdrSz.LoadMin) / tdrSr.SpringRate;
                isr.LoadRange = string.Format("{0}~{1}",
                        Common.Value.FormatUnit(tdrSz.LoadMin, "kgf", _strLoadUnit, _strLoadFormat),
                        Common.Value.FormatUnit(tdrSz.LoadMax, "kgf", _strLoadUnit, _strLoadFormat)
                    );

                isrlst.Add(isr);
            }
        }
        /// <summary>
        /// Requires the master result at `isrlst[0]`. Hot and cold load are both set to the
        /// factored design load. Appends one candidate for every constant-spring row that meets the
        /// minimum total travel and sits near the hot load.
        /// </summary>
        private void SelectAvailableCS(List<ItemSelectionResult> isrlst)
        {
            ItemSelectionResult misr = isrlst[0];

            Tuple<string, decimal> pairDL = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);

            if (pairDL == null)
            {
                string strMsg = "[Desing Load] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            decimal dDesignLoad = pairDL.Item2;
            misr.DesignLoad = dDesignLoad;
            misr.AddLog(string.Format("[Design Load({0})] = {1}", pairDL.Item1, Common.Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            decimal dHotLoad = dDesignLoad * _tdrInstType.LoadFactor;
            misr.HotLoad = dHotLoad;
            misr.AddLog(string.Format("[Hot Load] = {0}", Common.Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            decimal dColdLoad = dHotLoad;
            misr.ColdLoad = dColdLoad;
            misr.AddLog(string.Format("[Cold Load] = {0}", Common.Value.FormatUnit(misr.ColdLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            if (_param.ThmlMvt.U != null || _param.ThmlMvt.D != null)
            {

            }
            else
            {
                string strMsg = "[Thermal Movement] not specified.";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            decimal dMovement = 0.0m;
            if (_param.ThmlMvt.D != null) dMovement = -(_param.ThmlMvt.D.Value);
            else dMovement = (_param.ThmlMvt.U.Value);

            misr.CSActualTravel = dMovement;
            misr.AddLog(string.Format("[Actual Travel] = {0}", Common.Value.FormatUnit(misr.CSActualTravel, "mm", _strMovementUnit, _strMovementFormat)));

            // Travel margins come from the single Const row with unique number 1; without that row
            // no candidates are produced.
            CatalogDataSet.ConstRow tdrConst = _tdsCatalog.Const.FindByConst_UniqueNo(1);
            if (tdrConst == null)
            {
                string strMsg = "Catalog misconfiguration : (Const)";
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            // The minimum total travel is the larger of a percent margin and a fixed-length
            // margin. For example, movement -40 mm, 20% and 25 mm give max(48, 65) = 65.
            decimal dMinTT1 = Math.Abs(dMovement) * (1.0m + tdrConst.CSMinTrvlMarginPercent / 100.0m);
            decimal dMinTT2 = Math.Abs(dMovement) + tdrConst.CSMinTrvlMarginLength;

            decimal dMinTT = Math.Max(dMinTT1, dMinTT2);
            misr.AddLog(string.Format("[Minimum Total Travel] = {0}", Common.Value.FormatUnit(dMinTT, "mm", _strMovementUnit, _strMovementFormat)));

            // The query is deferred, so it is evaluated once by Count() and again by the foreach.
            // Ordering puts the shortest sufficient travel first, then the closest table load. For
            // a hot load of 1000 the accepted loads are 940 to 1060.
            var orderedTdrs = _tdsCatalog.CSSizeSel
                .Where(tdr1 => tdr1.TotTrvl >= dMinTT
                    && (tdr1.Load >= (dHotLoad * 0.94m)) && (tdr1.Load <= (dHotLoad * 1.06m)))  // rated load 기준 +/- 6%
                .OrderBy(tdr1 => tdr1.TotTrvl)
                .ThenBy(tdr1 => Math.Abs(dHotLoad - tdr1.Load));
            if (orderedTdrs.Count() == 0)
            {
                string strMsg = string.Format("Could not find available CS size. (MinTotalTravel={0}, HotLoad={1})", Common.Value.FormatUnit(dMinTT, "mm", _strMovementUnit, _strMovementFormat),
                        Common.Value.FormatUnit(dHotLoad, "kgf", _strLoadUnit, _strLoadFormat));
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return;
            }

            foreach (var tdrCS in orderedTdrs)
            {
                // Maps movement onto a 0–10 scale centred on 5, so zero movement puts both points
                // at 5. For example, movement -20 mm with TT 100 gives a marker of 4, so hot = 4
                // and cold = 6. Movement +20 gives a marker of 6, so hot = 10 - 6 = 4 and cold =
                // 6.
                decimal dMarker = dMovement / tdrCS.TotTrvl * 5.0m + 5.0m;

                ItemSelectionResult isr = new ItemSelectionResult();
                isr.CSTT = tdrCS.TotTrvl;
                isr.CSSizeNo = tdrCS.CSSizeNo;
                isr.CSTableLoad = tdrCS.Load;
                isr.CSHotPoint = dMovement < 0.0m ? dMarker : 10.0m - dMarker;
                isr.CSColdPoint = dMovement < 0.0m ? 10.0m - dMarker : dMarker;

                // The displayed range is the hot load plus or minus 10%, e.g. 1000 ± 100.
                isr.LoadRange = string.Format("{0} ± {1}", 
                    Common.Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat),
                    Common.Value.FormatUnit(misr.HotLoad / 10.0m, "kgf", _strLoadUnit, _strLoadFormat)
                    );

                isrlst.Add(isr);
            }
        }

        /// <summary>
        /// Builds one BOMItem per BOMDef row of the current installation type, in PartNo order.
        /// Alternative SelCodes joined by "|" are resolved from pipe OD or design temperature.
        /// Returns false only when the type has no BOM rows at all. A per-item lookup problem is
        /// recorded in SelCodeStatus and messages while the loop continues.
        /// </summary>
        private bool PrepareBOMItems(ItemSelectionResult misr)
        {
            misr.AddLog("**** BOM Item **************************");

            List<CatalogDataSet.BOMDefRow> tdrs = _tdsCatalog.BOMDef.Where(tdr1 => tdr1.InstTypeCode == this._strInstTypeCode)
                .OrderBy(tdr1 => tdr1.PartNo).ToList();
            if (tdrs == null || tdrs.Count <= 0)
            {
                string strMsg = string.Format("Catalog misconfiguration : BOM not defined. (InstallationTypeCode={0})", _strInstTypeCode);
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            foreach (CatalogDataSet.BOMDefRow tdrBOMDef in tdrs)
            {
                BOMItem bi = new BOMItem();
                misr.AddBOMItem(bi);

                bi.SelCode = tdrBOMDef.SelCode;
                bi.PartNo = tdrBOMDef.PartNo;
                bi.Qty = tdrBOMDef.Qty;
                // The status starts as a begin marker and is replaced by "OK", an "ERR:" or a
                // "HOLD:" value below.
                bi.SelCodeStatus = "BEGIN:SelCode";

                CatalogDataSet.ModelTypeDefRow tdrMT = null;

                // A pipe OD up to 244.48 mm, or an unknown one, picks "*FSC"; a larger OD picks
                // "*EN_R". If the chosen code has no ModelTypeDef row, tdrMT stays null and
                // bi.SelCode keeps the combined code.
                if (tdrBOMDef.SelCode == "*FSC|*EN_R")
                {
                    string strSelCode = null;
                    if (_param.PipeOD == null || _param.PipeOD <= 244.48m) strSelCode = "*FSC";
                    else strSelCode = "*EN_R";

                    CatalogDataSet.ModelTypeDefRow otdrMT = _tdsCatalog.ModelTypeDef.FindBySelCode(strSelCode);
                    if (otdrMT != null)
                    {
                        bi.SelCode = strSelCode;
                        tdrMT = otdrMT;
                    }
                }
                else if (tdrBOMDef.SelCode == "*VS_TFLN_ASSY|*VS_GRPT_ASSY" || tdrBOMDef.SelCode == "*CS_TFLN_ASSY|*CS_GRPT_ASSY")
                {
                    string strSelCode = null;
                    // A design temperature up to 200, or an unknown one, takes the first
                    // alternative, otherwise the second. For example,
                    // "*VS_TFLN_ASSY|*VS_GRPT_ASSY" at 250 becomes "*VS_GRPT_ASSY".
                    if (_param.DgnTemp == null || _param.DgnTemp <= 200.0m) strSelCode = tdrBOMDef.SelCode.Split(new char[] { '|' })[0];
                    else strSelCode = tdrBOMDef.SelCode.Split(new char[] { '|' })[1];

                    CatalogDataSet.ModelTypeDefRow otdrMT = _tdsCatalog.ModelTypeDef.FindBySelCode(strSelCode);
                    if (otdrMT != null)
                    {
                        bi.SelCode = strSelCode;
                        tdrMT = otdrMT;
                    }
                }
                else
                {
                    tdrMT = _tdsCatalog.ModelTypeDef.FindBySelCode(tdrBOMDef.SelCode);
                }

                if (tdrMT == null)
                {
                    string strMsg = string.Format("[{0}]({1}) : Could not find [Model Type]. (Catalog misconfiguration)", tdrBOMDef.PartNo, tdrBOMDef.SelCode);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    bi.SelCodeStatus = "ERR:ModelTypeDef_Not_Found";
                }
                else
                {
                    bi.Desc = tdrMT.ItemDesc;

                    // A null pipe OD was already resolved to "*FSC" above, so this flags that
                    // default choice as on hold. The comparison uses the BOMDef code because
                    // bi.SelCode has been replaced by the resolved one.
                    if (tdrBOMDef.SelCode == "*FSC|*EN_R" && _param.PipeOD == null)
                    {
                        string strMsg = string.Format("[{0}]({1}) : [Pipe Size/O.D.] not specified.", tdrBOMDef.PartNo, tdrBOMDef.SelCode);
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        bi.SelCodeStatus = "HOLD:PipeSize_PipeOD_Not_Specified";
                    }
                    else
                    {
                        bi.SelCodeStatus = "OK";
                    }
                }

                // The log shows the resolved SelCode, or the original one when resolution found no
                // model type.
                misr.AddLog(string.Format("[{0}]({1}) added.", bi.PartNo, bi.SelCode));
            }

            return true;
        }

    }
}
