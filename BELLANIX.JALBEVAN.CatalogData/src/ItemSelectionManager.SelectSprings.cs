/*
 * Selects a support-spring size from the catalog tables for the current parameters and writes the
 * outcome into an ItemSelectionResult. SelectVS and SelectCS follow the same path: validate the
 * design load and thermal movement, derive hot and cold loads, then either search the catalog or
 * check a caller-specified size. On success they copy the chosen size and setting positions into
 * the result and look up a rod size through the BOM and dimension tables. Both read shared
 * instance state (_param, _tdrInstType, _tdsCatalog, _strInstTypeCode and the unit and format
 * strings), and report problems through AddMessage and AddLog. A false return means no size was
 * chosen; a failed rod-size lookup only adds a message.
 */
using System;
using System.Linq;
using BELLANIX.JALBEVAN.Common;
using System.Text.RegularExpressions;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        #region Method - Select

        /// <summary>
        /// Returns true once a VS size is chosen and the result is filled. With usingSpecifiedSize
        /// set, it checks _param.VSSeries and _param.VSSizeNo instead of searching, and reports
        /// every failed check.
        /// </summary>
        private bool SelectVS(ItemSelectionResult misr, bool usingSpecifiedSize = false)
        {
            // Converts the fractional variability to the percent figure used in messages and in
            // VSVariability.
            int RATE_100 = 100;

            // Design Load [in kgf]
            var nt2 = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);
            // A null pair means no design load is available, so the method stops before any load
            // or size field of the result is set.
            if (nt2 == null)
            {
                string strMsg = string.Format("[Desing Load] not specified.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            decimal decDesignLoad = nt2.Item2;
            misr.DesignLoad = decDesignLoad;
            misr.AddLog(string.Format("[Design Load({0})] = {1}", nt2.Item1, Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Hot Load, Cold Load [in kgf]
            decimal decHotLoad = (_param.LoadType == LoadType.HotLoad ? decDesignLoad : 0.0M) * _tdrInstType.LoadFactor;
            // Only the side that matches LoadType gets the factored design load, and the other
            // side stays zero until a spring rate is known. Example: HotLoad, design 1000 kgf,
            // LoadFactor 1.1 gives hot 1100 and cold 0.
            decimal decColdLoad = (_param.LoadType == LoadType.ColdLoad ? decDesignLoad : 0.0M) * _tdrInstType.LoadFactor;
            misr.AddLog(string.Format("[Load Type] = {0}", _param.LoadType));

            // Thermal Movement
            decimal? ndecThmlMvt = _param.ThmlMvt.U ?? _param.ThmlMvt.D;
            // Either direction is enough to continue; the sign handling follows below.
            if (ndecThmlMvt == null)
            {
                string strMsg = string.Format("[Thermal Movement] not specified.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            // Movement [in mm]
            decimal decThmlMvt = 0.0M;
            // When both are set, D wins and is negated, so a downward 20 mm becomes -20; an upward
            // value keeps its sign.
            if (_param.ThmlMvt.D != null)
                decThmlMvt = -_param.ThmlMvt.D.Value;
            else
                decThmlMvt = _param.ThmlMvt.U.Value;

            misr.VSMovement = decThmlMvt;
            misr.AddLog(string.Format("[Movement] = {0}", Value.FormatUnit(misr.VSMovement, "mm", _strMovementUnit, _strMovementFormat)));

            // Variability Req. [in decimal fraction]
            if (_param.VSVarReq == null)
            {
                string strMsg = string.Format("[Variability Requirement] not specified.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            // The requirement arrives as a percent, so 25 becomes 0.25 and is compared directly
            // with the fractional variability.
            decimal decVarReq = _param.VSVarReq.Value / 100.0M;
            misr.AddLog(string.Format("[Variability Requirement] = {0:0.0}", decVarReq));
            // These stay null when the search finds nothing, and the checks after the branches
            // depend on that.
            CatalogDataSet.VSSpringRateRow tdr1_Catalog = null;
            CatalogDataSet.VSSizeSelRow tdr2_Catalog = null;
            decimal? decVariability = null;

            // The search walks size numbers in ascending order and, within each size, spring rates
            // from highest to lowest, so the first row that passes every check is the chosen one.
            if (!usingSpecifiedSize)
            {
                // Loop
                foreach (var tdr1 in _tdsCatalog.VSSpringRate.OrderBy(tdr1 => tdr1.VSSizeNo).ThenByDescending(tdr1 => tdr1.SpringRate))
                {
                    // Spring Rate [in kgf/mm]
                    decimal decSpringRate_Catalog = tdr1.SpringRate;

                    // The missing load comes from the spring rate times the movement. Example: hot
                    // 1100, rate 5 kgf/mm, movement -20 gives cold 1000. Variability is then
                    // 20*5/1100, about 0.091. Each row overwrites these values, so after the break
                    // they belong to the chosen row.
                    if (_param.LoadType == LoadType.HotLoad)
                        decColdLoad = decHotLoad + decSpringRate_Catalog * decThmlMvt;
                    else
                        decHotLoad = decColdLoad - decSpringRate_Catalog * decThmlMvt;

                    // Variability
                    decVariability = Math.Abs(decThmlMvt) * decSpringRate_Catalog / decHotLoad;

                    // Get Size
                    var tdr2 = _tdsCatalog.VSSizeSel.FindByVSSizeNo(tdr1.VSSizeNo);

                    // A rate row without a matching size row is skipped rather than treated as an
                    // error.
                    if (tdr2 == null)
                        continue;

                    // Check Load Range
                    if (decColdLoad < tdr2.LoadMin)
                        continue;
                    // Both loads must lie inside the size's working range; values equal to LoadMin
                    // or LoadMax pass.
                    if (tdr2.LoadMax < decColdLoad)
                        continue;
                    if (decHotLoad < tdr2.LoadMin)
                        continue;
                    if (tdr2.LoadMax < decHotLoad)
                        continue;

                    // Check Variability
                    if (decVarReq <= decVariability)
                        continue;

                    // Success
                    tdr1_Catalog = tdr1;
                    // Getting here means both loads fit and the variability is strictly below the
                    // requirement, since an equal value was rejected. The break keeps the first
                    // such row.
                    tdr2_Catalog = tdr2;
                    break;
                }
            }
            else
            {

                // Find Using Specified Size
                // A missing size number becomes -1, which no catalog key matches, so the lookup
                // below fails with a message.
                long lngVSSizeNo = _param.VSSizeNo ?? -1;

                // The row is keyed by series and size number together, so a size number that
                // exists only in another series fails here.
                tdr1_Catalog = _tdsCatalog.VSSpringRate.FindBySeriesCodeVSSizeNo(_param.VSSeries, lngVSSizeNo);

                if (tdr1_Catalog == null)
                {
                    string strMsg = string.Format("Could not find specified VS size. (Series={0}, VSSizeNo={1})", _param.VSSeries, _param.VSSizeNo);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    return false;
                }
                // Uses the same load derivation as the search loop, so a specified size gives the
                // same loads the search would give for that row.
                decimal decSpringRate_Catalog = tdr1_Catalog.SpringRate;

                if (_param.LoadType == LoadType.HotLoad)
                    decColdLoad = decHotLoad + decSpringRate_Catalog * decThmlMvt;
                else
                    decHotLoad = decColdLoad - decSpringRate_Catalog * decThmlMvt;

                // Collects failures so the variability check and both range checks can each report
                // before the method returns.
                bool hasFailure = false;

                // Variability
                decVariability = Math.Abs(decThmlMvt) * decSpringRate_Catalog / decHotLoad;

                // For a specified size every failed check adds its own message, and the method
                // fails only after all checks have run.
                if (decVarReq <= decVariability)
                {
                    // Example: a variability of 0.0909 against 0.25 reads "9.1%" and "25.0%".
                    string strMsg = string.Format("Variability exceeded. (Variability={0:0.0}%, Requirement={1:0.0}%)", decVariability * RATE_100, decVarReq * RATE_100);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    hasFailure = true;
                }


                // Get Size
                tdr2_Catalog = _tdsCatalog.VSSizeSel.FindByVSSizeNo(tdr1_Catalog.VSSizeNo);

                // With no size row, no range check runs and hasFailure may stay false. The missing
                // row is then reported as a catalog misconfiguration further down.
                if (tdr2_Catalog != null)
                {
                    // Check Load Range
                    if (decColdLoad < tdr2_Catalog.LoadMin || tdr2_Catalog.LoadMax < decColdLoad)
                    {
                        string strMsg = string.Format("Cold load out of range. (ColdLoad={0}, LoadRange={1}~{2})",
                            Value.FormatUnit(decColdLoad, "kgf", _strLoadUnit, _strLoadFormat),
                            Value.FormatUnit(tdr2_Catalog.LoadMin, "kgf", _strLoadUnit, _strLoadFormat),
                            Value.FormatUnit(tdr2_Catalog.LoadMax, "kgf", _strLoadUnit, _strLoadFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        hasFailure = true;
                    }
                    if (decHotLoad < tdr2_Catalog.LoadMin || tdr2_Catalog.LoadMax < decHotLoad)
                    {
                        string strMsg = string.Format("Hot load out of range. (HotLoad={0}, LoadRange={1}~{2})",
                            Value.FormatUnit(decHotLoad, "kgf", _strLoadUnit, _strLoadFormat),
                            Value.FormatUnit(tdr2_Catalog.LoadMin, "kgf", _strLoadUnit, _strLoadFormat),
                            Value.FormatUnit(tdr2_Catalog.LoadMax, "kgf", _strLoadUnit, _strLoadFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                        hasFailure = true;
                    }
                }
                // Any failed check ends the method here, so later code only sees a specified size
                // that passed every check.
                if (hasFailure)
                {
                    return false;
                }
            }
            // Only the search branch can get here, because the specified-size branch either
            // returns or has a row. This block only builds diagnostics and always returns false.
            if (tdr1_Catalog == null)
            {
                // Find Longest Series
                string strLongestSeries = "";

                // Takes the series of the row with the lowest spring rate and uses only that
                // series for the diagnostic pass.
                var tdr1_Longest = _tdsCatalog.VSSpringRate.OrderBy(tdr1 => tdr1.SpringRate).FirstOrDefault();

                if (tdr1_Longest != null)
                    strLongestSeries = tdr1_Longest.SeriesCode;

                bool isOut = false;
                // Loads are derived again for each size of that series, in ascending size order.
                // Only the hot load is checked against the range here.
                foreach (var tdr1 in _tdsCatalog.VSSpringRate.Where(tdr1 => tdr1.SeriesCode == strLongestSeries).OrderBy(tdr1 => tdr1.VSSizeNo))
                {
                    // Spring Rate [in kgf/mm]
                    decimal decSpringRate_Catalog = tdr1.SpringRate;

                    if (_param.LoadType == LoadType.HotLoad)
                        decColdLoad = decHotLoad + decSpringRate_Catalog * decThmlMvt;
                    else
                        decHotLoad = decColdLoad - decSpringRate_Catalog * decThmlMvt;

                    // Get Size
                    var tdr2 = _tdsCatalog.VSSizeSel.FindByVSSizeNo(tdr1.VSSizeNo);

                    if (tdr2 == null)
                        continue;

                    // Check Load Range
                    if (tdr2.LoadMin > decHotLoad)
                        continue;

                    if (tdr2.LoadMax < decHotLoad)
                        continue;

                    // Records that at least one size accepted the hot load, which selects the kind
                    // of message given below.
                    isOut = true;

                    // The difference tmp_mvt - delta reduces to hot*req/rate, the largest movement
                    // whose variability stays below the requirement. Example: hot 1100,
                    // requirement 0.25, rate 5 gives 55 mm.
                    decimal delta = (decHotLoad * (1.0M - decVarReq) - tdr2.LoadMin) / tdr1.SpringRate;

                    decimal tmp_mvt = (decHotLoad - tdr2.LoadMin) / tdr1.SpringRate;

                    // A movement at or above that limit gets a message giving the allowed movement
                    // span for this size, from 0 to the limit.
                    if (tmp_mvt - delta <= Math.Abs(decThmlMvt))
                    {
                        string strMsg = string.Format("Could not find available VS size. (Series={0}, VSSizeNo={1}, Movement={2}~{3})",
                            tdr1.SeriesCode, tdr2.VSSizeNo, Value.FormatUnit(0, "mm", _strMovementUnit, _strMovementFormat),
                            Value.FormatUnit((tmp_mvt - delta), "mm", _strMovementUnit, _strMovementFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                    }
                }

                // No size of that series held the hot load, so the message gives the span of the
                // whole size table, from its smallest LoadMin to its largest LoadMax. On an empty
                // table, Min and Max throw InvalidOperationException.
                if (!isOut)
                {

                    decimal minLoadRange = _tdsCatalog.VSSizeSel.Min(tdr1 => tdr1.LoadMin);
                    decimal maxLoadRange = _tdsCatalog.VSSizeSel.Max(tdr1 => tdr1.LoadMax);
                    string strMsg = string.Format("Could not find available VS size. (LoadRange={0}~{1})",
                            Value.FormatUnit(minLoadRange, "kgf", _strLoadUnit, _strLoadFormat),
                            Value.FormatUnit(maxLoadRange, "kgf", _strLoadUnit, _strLoadFormat));
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                }
                return false;
            }

            // Reached when a rate row was found but its size row was not, whether the size was
            // searched for or specified.
            if (tdr2_Catalog == null)
            {
                string strMsg = string.Format("Catalog misconfiguration : Working range not found. (Series={0}, VSSizeNo={1})",
                    tdr1_Catalog.SeriesCode, tdr1_Catalog.VSSizeNo);
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            if (decVariability == null)
            {
                string strMsg = string.Format("[Variability] not calculated.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            // Result
            misr.VSSeries = tdr1_Catalog.SeriesCode;
            misr.VSSizeNo = tdr1_Catalog.VSSizeNo;
            misr.VSSpringRate = tdr1_Catalog.SpringRate;
            misr.VSVariability = decVariability * RATE_100;
            misr.HotLoad = decHotLoad;
            misr.ColdLoad = decColdLoad;
            // Setting positions measure travel from LoadMin at the chosen rate. Example: LoadMin
            // 800, hot 1100, cold 1000, rate 5 gives 60 mm and 40 mm.
            misr.HotSettingPos = (decHotLoad - tdr2_Catalog.LoadMin) / tdr1_Catalog.SpringRate;
            misr.ColdSettingPos = (decColdLoad - tdr2_Catalog.LoadMin) / tdr1_Catalog.SpringRate;

            misr.LoadRange = string.Format("{0}~{1}",
                Value.FormatUnit(tdr2_Catalog.LoadMin, "kgf", _strLoadUnit, _strLoadFormat),
                Value.FormatUnit(tdr2_Catalog.LoadMax, "kgf", _strLoadUnit, _strLoadFormat));

            misr.AddLog(string.Format("[Series] = {0}", misr.VSSeries));
            misr.AddLog(string.Format("[Size No.] = {0}", misr.VSSizeNo));
            misr.AddLog(string.Format("[Spring Rate] = {0:0.00}", Value.FormatUnit(misr.VSSpringRate, "kgf/mm", _strSpringRateUnit, _strSpringRateFormat)));
            misr.AddLog(string.Format("[Variability] = {0:0.0}%", misr.VSVariability));
            misr.AddLog(string.Format("[Hot Load] = {0:0.00}", Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            misr.AddLog(string.Format("[Cold Load] = {0:0.00}", Value.FormatUnit(misr.ColdLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            misr.AddLog(string.Format("[Hot Setting Pos.] = {0}", Value.FormatUnit(misr.HotSettingPos, "mm", _strMovementUnit, _strMovementFormat)));
            misr.AddLog(string.Format("[Cold Setting Pos.] = {0}", Value.FormatUnit(misr.ColdSettingPos, "mm", _strMovementUnit, _strMovementFormat)));
            misr.AddLog(string.Format("[Load Range] = {0}", misr.LoadRange));

            // Get Part No.
            var tdr3 = _tdsCatalog.BOMDef.FirstOrDefault(tdr1 => tdr1.InstTypeCode == _strInstTypeCode && Regex.IsMatch(tdr1.SelCode, "^\\*VS_[ABCDEFG]$"));

            // The rod size is looked up only when a BOM row for this instance type carries a VS
            // selection code ending in A to G. A failed lookup adds a message, but the method
            // still returns true.
            if (tdr3 != null)
            {
                // Find VS Size
                var tdr4 = _tdsCatalog.VSDim.FindByModelCodeVSSizeNoDimName("VS", misr.VSSizeNo.Value, "A");

                if (tdr4 == null)
                {
                    string strMsg = string.Format("[{0}] {1} : Could not find [Rod Size]. (VSSizeNo={2})", tdr3.PartNo, tdr3.SelCode, misr.VSSizeNo);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                }
                else
                {
                    // The value is prefixed with "M" and shown with no decimals, so 16 becomes
                    // "M16".
                    misr.RodSize = string.Format("M{0:0}", tdr4.Value);
                    misr.AddLog(string.Format("[Rod Size] = {0}", misr.RodSize));
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true once a CS size is chosen. Hot and cold loads are equal here, and the size
        /// comes either from a search by total travel and load or from _param.CSTT and
        /// _param.CSSizeNo.
        /// </summary>
        private bool SelectCS(ItemSelectionResult misr, bool usingSpecifiedSize = false)
        {
            // Design Load [in kgf]
            var nt2 = FindHeavierLoad(_param.DgnLoad.U, _param.DgnLoad.D);

            if (nt2 == null)
            {
                string strMsg = string.Format("[Desing Load] not specified.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            decimal decDesignLoad = nt2.Item2;
            misr.DesignLoad = decDesignLoad;
            misr.AddLog(string.Format("[Design Load({0})] = {1}", nt2.Item1, Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Hot Load [in kgf]
            decimal dHotLoad = decDesignLoad * _tdrInstType.LoadFactor;
            // Unlike SelectVS, the factored load is applied to the hot side whatever LoadType
            // says.
            misr.HotLoad = dHotLoad;
            misr.AddLog(string.Format("[Hot Load] = {0}", Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Cold Load [in kgf]
            decimal dColdLoad = dHotLoad;
            misr.ColdLoad = dColdLoad;
            misr.AddLog(string.Format("[Cold Load] = {0}", Value.FormatUnit(misr.ColdLoad, "kgf", _strLoadUnit, _strLoadFormat)));

            // Thermal Movement
            decimal? ndecThmlMvt = _param.ThmlMvt.U ?? _param.ThmlMvt.D;
            if (ndecThmlMvt == null)
            {
                string strMsg = string.Format("[Thermal Movement] not specified.");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            // Actual Travel [in mm]
            decimal dActualTravel = 0.0M;

            // Uses the same precedence and sign as SelectVS: D is negated and wins over U.
            if (_param.ThmlMvt.D != null)
                dActualTravel = -_param.ThmlMvt.D.Value;
            else
                dActualTravel = _param.ThmlMvt.U.Value;

            misr.CSActualTravel = dActualTravel;
            misr.AddLog(string.Format("[Actual Travel] = {0}", Value.FormatUnit(misr.CSActualTravel, "mm", _strMovementUnit, _strMovementFormat)));

            // Find Const
            var tdr0_Const = _tdsCatalog.Const.FindByConst_UniqueNo(1);

            // Catalog row 1 holds the travel margins; without it no minimum travel can be
            // computed.
            if (tdr0_Const == null)
            {
                string strMsg = string.Format("Catalog misconfiguration : (Const)");
                misr.AddMessage(strMsg);
                misr.AddLog(strMsg);
                return false;
            }

            // Minimum Total Travel [in mm]
            decimal dMinTT1 = Math.Abs(dActualTravel) * (1 + tdr0_Const.CSMinTrvlMarginPercent / 100.0M);
            decimal dMinTT2 = Math.Abs(dActualTravel) + tdr0_Const.CSMinTrvlMarginLength;
            // Uses the larger of the percent margin and the fixed length margin. Example: 30 mm
            // travel with 20% gives 36 and with 10 mm gives 40, so 40 is used.
            decimal dMinTT = Math.Max(dMinTT1, dMinTT2);
            misr.AddLog(string.Format("[Minimum Total Travel] = {0}", Value.FormatUnit(dMinTT, "mm", _strMovementUnit, _strMovementFormat)));

            // Find Size
            CatalogDataSet.CSSizeSelRow tdr1 = null;

            if (!usingSpecifiedSize)
            {
                // Candidates need enough travel and a table load within 6% of the hot load, for
                // example 940 to 1060 for 1000. The shortest travel wins, and ties go to the
                // closest load.
                tdr1 = _tdsCatalog.CSSizeSel.Where(tdr1x => dMinTT <= tdr1x.TotTrvl && dHotLoad * 0.94M <= tdr1x.Load && tdr1x.Load <= dHotLoad * 1.06M).OrderBy(tdr1x => tdr1x.TotTrvl).ThenBy(tdr1x => Math.Abs(dHotLoad - tdr1x.Load)).FirstOrDefault();

                if (tdr1 == null)
                {
                    string strMsg = string.Format("Could not find available CS size. (MinTotalTravel={0}, HotLoad={1})",
                        Value.FormatUnit(dMinTT, "mm", _strMovementUnit, _strMovementFormat), Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat));
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    return false;
                }
            }
            else
            {

                // Missing values become -1 and then fail the lookup. The travel is cast to long,
                // which drops any fraction.
                decimal dTT = _param.CSTT ?? -1;
                long lngCSSizeNo = _param.CSSizeNo ?? -1;

                // Find Using Specified Size
                tdr1 = _tdsCatalog.CSSizeSel.FindByTotTrvlCSSizeNo((long)dTT, lngCSSizeNo);

                if (tdr1 == null)
                {
                    string strMsg = string.Format("Could not find specified CS size. (TotalTravel={0}, CSSizeNo={1:0})", Value.FormatUnit(_param.CSTT, "mm", _strMovementUnit, _strMovementFormat), lngCSSizeNo);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    return false;
                }

                // Applies the same inclusive 6% band as the search, so a specified size is
                // accepted only when the search could also accept its load.
                if (tdr1.Load < dHotLoad * 0.94M || dHotLoad * 1.06M < tdr1.Load)
                {
                    string strMsg = string.Format("Could not find specified CS size. Load range over. (TotalTravel={0}, CSSizeNo={1:0})", Value.FormatUnit(_param.CSTT, "mm", _strMovementUnit, _strMovementFormat), lngCSSizeNo);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    return false;
                }
            }

            // Places the setting points on a 0..10 scale across total travel: 5 is mid-travel, and
            // each end of the actual travel sits delta away from it. Example: travel +30 mm on a
            // 150 mm unit gives delta = 30/150*5+5 = 6, so the hot point is 4 and the cold point 6.
            decimal delta = dActualTravel / tdr1.TotTrvl * 5 + 5;
            // Both signs put the hot point at 5 - 5*|travel|/TotTrvl and the cold point at 5 +
            // 5*|travel|/TotTrvl. So -30 mm on 150 mm also gives hot 4 and cold 6.
            decimal delta_cold = dActualTravel < 0.0M ? 10 - delta : delta;
            decimal delta_hot = dActualTravel < 0.0M ? delta : 10 - delta;

            // Result
            misr.CSTT = tdr1.TotTrvl;
            misr.CSSizeNo = tdr1.CSSizeNo;
            misr.CSTableLoad = tdr1.Load;
            misr.CSHotPoint = delta_hot;
            misr.CSColdPoint = delta_cold;
            // The range is shown as the hot load plus or minus one tenth of it, not as the table
            // load.
            misr.LoadRange = string.Format("{0} ± {1}",
                Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat),
                Value.FormatUnit(misr.HotLoad / 10M, "kgf", _strLoadUnit, _strLoadFormat));

            misr.AddLog(string.Format("[Total Travel] = {0}", Value.FormatUnit(misr.CSTT, "mm", _strMovementUnit, _strMovementFormat)));
            misr.AddLog(string.Format("[Size No.] = {0}", misr.CSSizeNo));
            misr.AddLog(string.Format("[Table Load] = {0}", Value.FormatUnit(misr.CSTableLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            misr.AddLog(string.Format("[Hot Load] = {0}", Value.FormatUnit(misr.HotLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            misr.AddLog(string.Format("[Cold Load] = {0}", Value.FormatUnit(misr.ColdLoad, "kgf", _strLoadUnit, _strLoadFormat)));
            misr.AddLog(string.Format("[Hot Point] = {0:0.0}", misr.CSHotPoint));
            misr.AddLog(string.Format("[Cold Point] = {0:0.0}", misr.CSColdPoint));
            misr.AddLog(string.Format("[Load Range] = {0}", misr.LoadRange));

            // Get Part No.
            var tdr3 = _tdsCatalog.BOMDef.FirstOrDefault(tdrx => tdrx.InstTypeCode == _strInstTypeCode && Regex.IsMatch(tdrx.SelCode, "^\\*CS_[HV]_[ABCDEFG]$"));

            // A BOM row with a CS code (H or V, then A to G) decides the rod-size path. *CS_V_F
            // reads the JPin dimension by size and total travel, and *CS_H_F gets no rod size.
            // Every other code reads the J dimension by size and load, with an exclusive lower and
            // an inclusive upper load bound.
            if (tdr3 != null)
            {
                // Find ModelType
                var tdrModelTypeDef = _tdsCatalog.ModelTypeDef.FindBySelCode(tdr3.SelCode);

                if (tdrModelTypeDef == null)
                {
                    string strMsg = string.Format("[{0}] {1} : Could not find [Model Type]. (Catalog misconfiguration)", tdr3.PartNo, tdr3.SelCode);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                }
                else if (tdr3.SelCode == "*CS_V_F")
                {
                    // Find CS Size(J Pin)
                    var tdr2 = _tdsCatalog.CSDimTT.FirstOrDefault(tdr3x => (tdr3x.ModelCode == tdrModelTypeDef.Prefix + tdrModelTypeDef.ModelCode &&
                        tdr3x.CSSizeNoFrom <= misr.CSSizeNo && misr.CSSizeNo <= tdr3x.CSSizeNoTo && tdr3x.TotTrvlFrom <= misr.CSTT && misr.CSTT <= tdr3x.TotTrvlTo && tdr3x.DimName == "JPin"));

                    if (tdr2 == null)
                    {
                        string strMsg = string.Format("[{0}] {1} : Could not find [Rod Size(J Pin)]. (CSSizeNo={2}, TotalTravel={3})",
                            tdr3.PartNo, tdr3.SelCode, misr.CSSizeNo, Value.FormatUnit(misr.CSTT, "mm", _strMovementUnit, _strMovementFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                    }
                    else
                    {
                        misr.RodSize = string.Format("M{0:0}", tdr2.Value);
                        misr.AddLog(string.Format("[Rod Size(J Pin)] = {0}", misr.RodSize));
                    }
                }
                else if (tdr3.SelCode != "*CS_H_F")
                {
                    // Find CS Dim
                    var tdr2 = _tdsCatalog.CSDimLd.FirstOrDefault(tdr3x => (tdr3x.ModelCode == tdrModelTypeDef.Prefix + tdrModelTypeDef.ModelCode &&
                        tdr3x.CSSizeNoFrom <= misr.CSSizeNo && misr.CSSizeNo <= tdr3x.CSSizeNoTo && tdr3x.LoadFrom < dHotLoad && dHotLoad <= tdr3x.LoadTo && tdr3x.DimName == "J"));

                    if (tdr2 == null)
                    {
                        string strMsg = string.Format("[{0}] {1} : Could not find [Rod Size]. (CSSizeNo={2}, Load={3})",
                            tdr3.PartNo, tdr3.SelCode, misr.CSSizeNo, Value.FormatUnit(dHotLoad, "kgf", _strLoadUnit, _strLoadFormat));
                        misr.AddMessage(strMsg);
                        misr.AddLog(strMsg);
                    }
                    else
                    {

                        misr.RodSize = string.Format("M{0:0}", tdr2.Value);
                        misr.AddLog(string.Format("[Rod Size] = {0}", misr.RodSize));
                    }
                }
            }

            // Returns true even when the model-type or rod-size lookup only added a message.
            return true;
        }

        #endregion
    }
}
