/*
 * Assigns a model code to every BOM item whose selection code resolved, driven by the catalog's
 * model type definition for that selection code. A fixed code is used as is; otherwise the model
 * expression picks a path: placeholder substitution, a rated-load threshold, or a lookup in a
 * catalog selection table filtered by pipe size, material type, design temperature and, for PCR
 * rows, the center-to-center dimension. In each lookup the candidate rows are ordered by MaxLoad
 * and the first one able to carry the load wins. Each item ends with "OK", a "HOLD:" reason or an
 * "ERR:" reason, and every problem is written both to the result's messages and to its log. The
 * work reads shared state from _tdsCatalog, _tdrInstType, _param and the unit and format fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.SQLite;


using BELLANIX.JALBEVAN.Common;
using BELLANIX.JALBEVAN.CatalogData.CatalogDataSetTableAdapters;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        #region AssignModelCode

        /// <summary>
        /// Walks misr.BOMItems and sets ModelCode and ModelCodeStatus in place on each one; nothing
        /// is returned, and items are handled independently, so one item's hold does not stop the
        /// rest.
        /// </summary>
        private void DetermineModelCode(ItemSelectionResult misr)
        {
            // Rated-load boundary for the "{BSN}" expression. A rated load of 39999 gives "BSN",
            // while 40000 or more gives "BSNA".
            int                                               nBSN_BSNA_LoadCap = 40000;
            misr.AddLog("**** Model Code ************************");
            // The hot load takes priority. Otherwise the design load is scaled by the installation
            // type's load factor; for example, 1000 kgf with factor 1.5 gives 1500 kgf. The value
            // stays null if both loads are null. It is computed once because it does not depend on
            // the BOM item.
            decimal? okgfLoadToUse = misr.HotLoad ?? misr.DesignLoad * _tdrInstType.LoadFactor; // If the hot load is not entered, it is calculated by multiplying the design load by the load factor set for the installation type.

            foreach (BOMItem bomItem in misr.BOMItems)
            {
                // Only items that passed selection-code assignment are handled; all others keep
                // their current model code and status untouched.
                if (bomItem.SelCodeStatus != "OK")
                    continue;

                // Marks the item as started. If no model type definition is found below, the loop
                // moves on without changing this, so the item stays "BEGIN:ModelCode".
                bomItem.ModelCodeStatus = "BEGIN:ModelCode";
                CatalogDataSet.ModelTypeDefRow tdrModelTypeDef = _tdsCatalog.ModelTypeDef.FindBySelCode(bomItem.SelCode);
                if (tdrModelTypeDef == null)
                {
                    string strMsg = string.Format("[{0}]({1}) : Could not find [Model Type]. (Internal error)", bomItem.PartNo, bomItem.SelCode);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    continue;
                }
                // A fixed model code takes precedence, so ModelExpr is ignored whenever ModelCode
                // is filled.
                if (!string.IsNullOrWhiteSpace(tdrModelTypeDef.ModelCode))
                {
                    bomItem.ModelCode = tdrModelTypeDef.Prefix + tdrModelTypeDef.ModelCode;
                    bomItem.ModelCodeStatus = "OK";
                    continue;
                }
                if (!string.IsNullOrWhiteSpace(tdrModelTypeDef.ModelExpr))
                {
                    string strModelCode = tdrModelTypeDef.ModelExpr;
                    // The placeholder checks use Contains and run in order, so an expression
                    // holding both placeholders only has "{VSSeries}" substituted. The bracketed
                    // selector names further down must match the whole expression exactly.
                    if (strModelCode.Contains("{VSSeries}"))
                    {
                        // The code is assigned before the blank check, so a held item still
                        // carries a code built from whatever VSSeries held.
                        bomItem.ModelCode = tdrModelTypeDef.Prefix + strModelCode.Replace("{VSSeries}", misr.VSSeries);
                        if (string.IsNullOrWhiteSpace(misr.VSSeries))
                        {
                            string strMsg = string.Format("[{0}]({1}) : [VS Series] not determined.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:VSSeries_Not_Determined";
                        }
                        else
                            bomItem.ModelCodeStatus = "OK";
                    }
                    else if (strModelCode.Contains("{PipeMatlType}"))
                    {
                        // As with VS Series, the substituted code is stored before the null check
                        // decides between OK and HOLD.
                        bomItem.ModelCode = tdrModelTypeDef.Prefix + strModelCode.Replace("{PipeMatlType}", _param.PipeMatlType.ToString());
                        if (_param.PipeMatlType == null)
                        {
                            string strMsg = string.Format("[{0}]({1}) : [Pipe Material Type] not specified.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:PipeMatlType_Not_Specified";
                        }
                        else
                            bomItem.ModelCodeStatus = "OK";
                    }
                    else if (strModelCode == "{BSN}")
                    {
                        // The comparison is strict, so a rated load exactly at the boundary
                        // selects the "A" variant.
                        if (misr.RatedLoad < nBSN_BSNA_LoadCap)
                            bomItem.ModelCode = tdrModelTypeDef.Prefix + "BSN";
                        else
                            bomItem.ModelCode = tdrModelTypeDef.Prefix + "BSNA";
                        bomItem.ModelCodeStatus = "OK";
                    }
                    else if (strModelCode == "[ModelTypeSel_PSzPMTyTmpLd]")
                    {
                        string strPipeSizeCodeResolved = "";
                        string strPipeSizeResolved = "";
                        string strPipeSizeResolveLabel = "";
                        // The dummy pipe size is used only when the installation type marks it
                        // "Required"; any other value uses the real pipe size. The label records
                        // which one was used so the messages and the HOLD status name it.
                        if (_tdrInstType.InputDummyPipeSize != "Required")
                        {
                            strPipeSizeCodeResolved = _param.PipeSizeCode;
                            strPipeSizeResolved = _param.PipeSize;
                            strPipeSizeResolveLabel = "PipeSize";
                        }
                        else
                        {
                            strPipeSizeCodeResolved = _param.DummyPipeSizeCode;
                            strPipeSizeResolved = _param.DummyPipeSize;
                            strPipeSizeResolveLabel = "DummyPipeSize";
                        }
                        if (string.IsNullOrWhiteSpace(strPipeSizeCodeResolved))
                        {
                            string strMsg = string.Format("[{0}]({1}) : [{2}] not specified.", bomItem.PartNo, bomItem.SelCode, strPipeSizeResolveLabel);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:" + strPipeSizeResolveLabel + "_Not_Specified";
                            continue;
                        }

                        // The temperature match excludes the lower bound and includes the upper
                        // one, so 200 °C matches a 100–200 row but not a 200–300 row. Ordering by
                        // MaxLoad ascending lets the loop below stop at the smallest capacity that
                        // suffices.
                        List<CatalogDataSet.ModelTypeSel_PSzPMTyTmpLdRow> tdrs = _tdsCatalog.ModelTypeSel_PSzPMTyTmpLd
                            .Where(tdr1 => tdr1.SelCode == bomItem.SelCode && tdr1.PipeSizeCode == strPipeSizeCodeResolved && tdr1.PipeMatlType == _param.PipeMatlType.ToString() && tdr1.DgnTempFrom < _param.DgnTemp && _param.DgnTemp <= tdr1.DngTempTo)
                            .OrderBy(tdr1 => tdr1.MaxLoad).ToList();
                        if (tdrs == null || tdrs.Count <= 0)
                        {
                            string strMsg = string.Format("[{0}]({1}) : Could not find [Model Code]. ({2}={3}, PipeMaterialType={4}, DesignTemp.={5:0.00})",
                                                            bomItem.PartNo, bomItem.SelCode,
                                                            strPipeSizeResolveLabel, strPipeSizeResolved,
                                                            _param.PipeMatlType, _param.DgnTemp);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:ModelCode_Not_Found";
                            continue;
                        }
                        // Picks the first row whose MaxLoad covers the load. With MaxLoads 500,
                        // 1000 and 2000 and a load of 800, the 1000 row is chosen. With a load of
                        // 2500 no row qualifies, so tdr is left on the last and largest row (2000)
                        // and the item is held.
                        bool bFoundByLoad = false;
                        CatalogDataSet.ModelTypeSel_PSzPMTyTmpLdRow tdr = null;
                        foreach (CatalogDataSet.ModelTypeSel_PSzPMTyTmpLdRow tdr1 in tdrs)
                        {
                            tdr = tdr1;
                            // Because the load is nullable, a null load makes this comparison
                            // false for every row, and the item ends up held as max load exceeded.
                            if (okgfLoadToUse <= tdr1.MaxLoad)
                            {
                                bFoundByLoad = true;
                                break;
                            }
                        }
                        // The code is stored even when the load is exceeded, so a held item shows
                        // the largest available model.
                        bomItem.ModelCode = tdrModelTypeDef.Prefix + tdr.ModelCode;
                        if (!bFoundByLoad)
                        {
                            string strMsg = string.Format("[{0}]({1}) : Max load exceeded. ({2}={3}, PipeMaterialType={4}, DesignTemp.={5}, Load={6}, MaxLoad={7})",
                                                            bomItem.PartNo, bomItem.SelCode,
                                                            strPipeSizeResolveLabel, strPipeSizeResolved,
                                                            _param.PipeMatlType, BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DgnTemp, "Celsius", _strTemperatureUnit, _strTemperatureFormat),
                                                            BELLANIX.JALBEVAN.Common.Value.FormatUnit(okgfLoadToUse, "kgf", _strLoadUnit, _strLoadFormat), BELLANIX.JALBEVAN.Common.Value.FormatUnit(tdr.MaxLoad, "kgf", _strLoadUnit, _strLoadFormat));
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:MaxLoad_Exceeded";
                            continue;
                        }
                        else
                            bomItem.ModelCodeStatus = "OK";
                    }
                    else if (strModelCode == "[PCRTypeSel]")
                    {
                        // The inputs are checked one at a time in a fixed order, and the item is
                        // held on the first one that is missing, so only that one is reported.
                        if (string.IsNullOrWhiteSpace(_param.PipeSizeCode))
                        {
                            string strMsg = string.Format("[{0}]({1}) : [PipeSize] not specified.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:PipeSize_Not_Specified";
                            continue;
                        }
                        if (_param.PipeMatlType == null)
                        {
                            string strMsg = string.Format("[{0}]({1}) : [Pipe Material Type] not specified.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:PipeMatlType_Not_Specified";
                            continue;
                        }
                        if (_param.DgnTemp == null)
                        {
                            string strMsg = string.Format("[{0}]({1}) : [Design Temperature] not specified.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:DgnTemp_Not_Specified";
                            continue;
                        }
                        if (_param.DimCC == null)
                        {
                            string strMsg = string.Format("[{0}]({1}) : [Dimension C-C] not specified.", bomItem.PartNo, bomItem.SelCode);
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:DimCC_Not_Specified";
                            continue;
                        }

                        // Same filter as the pipe-size lookup, plus a center-to-center window that
                        // excludes AFrom and includes ATo. This is a deferred query, so Count()
                        // and the later foreach each run it again.
                        var tdrs = _tdsCatalog.PCRTypeSel
                            .Where(tdr1 => tdr1.SelCode == bomItem.SelCode && tdr1.PipeSizeCode == _param.PipeSizeCode && tdr1.PipeMatlType == _param.PipeMatlType.ToString() && tdr1.DgnTempFrom < _param.DgnTemp && _param.DgnTemp <= tdr1.DngTempTo && tdr1.AFrom < _param.DimCC && _param.DimCC <= tdr1.ATo)
                            .OrderBy(tdr1 => tdr1.MaxLoad);
                        if (tdrs.Count() <= 0)
                        {
                            // Repeats the match without the dimension window, to tell a missing
                            // catalog entry apart from a dimension that is out of range.
                            var tdrT = _tdsCatalog.PCRTypeSel
                                .Where(tdr1 => tdr1.SelCode == bomItem.SelCode && tdr1.PipeSizeCode == _param.PipeSizeCode && tdr1.PipeMatlType == _param.PipeMatlType.ToString() && tdr1.DgnTempFrom < _param.DgnTemp && _param.DgnTemp <= tdr1.DngTempTo);
                            if (tdrT.Count() <= 0)
                            {
                                string strMsg = string.Format("[{0}]({1}) : Could not find [Model Code]. (PipeSize={2}, PipeMaterialType={3}, DesignTemp.={4}, DimCC={5})",
                                                                bomItem.PartNo, bomItem.SelCode,
                                                                _param.PipeSize, _param.PipeMatlType, BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DgnTemp, "Celsius", _strTemperatureUnit, _strTemperatureFormat),
                                                                BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat));
                                misr.AddMessage(strMsg);
                                misr.AddLog(strMsg);
                                bomItem.ModelCodeStatus = "HOLD:ModelCode_Not_Found";
                            }
                            else
                            {
                                // Finds the overall dimension span of the matching rows. For
                                // ranges 100–300 and 300–600, a DimCC of 50 is reported as too
                                // short against 100, and a DimCC of 700 is reported as too long
                                // against 600.
                                long nMin = tdrT.Min(tdr1 => tdr1.AFrom);
                                long nMax = tdrT.Max(tdr1 => tdr1.ATo);
                                // Any DimCC that is not below the smallest AFrom is reported as
                                // too long.
                                if (_param.DimCC < nMin)
                                {
                                    string strMsg = string.Format("[{0}]({1}) : Center to center dimension too short. (PipeSize={2}, PipeMaterialType={3}, DesignTemp.={4}, DimCC={5}, MinCC={6})",
                                                                    bomItem.PartNo, bomItem.SelCode,
                                                                    _param.PipeSize, _param.PipeMatlType, BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DgnTemp, "Celsius", _strTemperatureUnit, _strTemperatureFormat),
                                                                    BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat), BELLANIX.JALBEVAN.Common.Value.FormatUnit(nMin, "mm", _strLengthUnit, _strLengthFormat));
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                    bomItem.ModelCodeStatus = "HOLD:DimCC_Too_Short";
                                }
                                else
                                {
                                    string strMsg = string.Format("[{0}]({1}) : Max. center to center dimension exceeded. (PipeSize={2}, PipeMaterialType={3}, DesignTemp.={4}, DimCC={5}, MaxCC={6})",
                                                                    bomItem.PartNo, bomItem.SelCode,
                                                                    _param.PipeSize, _param.PipeMatlType, BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DgnTemp, "Celsius", _strTemperatureUnit, _strTemperatureFormat),
                                                                    BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat), BELLANIX.JALBEVAN.Common.Value.FormatUnit(nMax, "mm", _strLengthUnit, _strLengthFormat));
                                    misr.AddMessage(strMsg);
                                    misr.AddLog(strMsg);
                                    bomItem.ModelCodeStatus = "HOLD:DimCC_Too_Long";
                                }
                            }
                            continue;
                        }
                        // Uses the design load rather than the hot load chosen above, so −1200 kgf
                        // and 1200 kgf select the same row.
                        decimal? okgfLoadAbs = System.Math.Abs((decimal)misr.DesignLoad); // The function of PCR is the same regardless of tension or compression.

                        bool bFoundByLoad = false;
                        CatalogDataSet.PCRTypeSelRow tdr = null;
                        // Same smallest-sufficient-capacity pick as before. When no row qualifies,
                        // tdr stays on the row with the highest MaxLoad.
                        foreach (CatalogDataSet.PCRTypeSelRow tdr1 in tdrs)
                        {
                            tdr = tdr1;
                            if (okgfLoadAbs <= tdr1.MaxLoad)
                            {
                                bFoundByLoad = true;
                                break;
                            }
                        }
                        bomItem.ModelCode = tdrModelTypeDef.Prefix + tdr.ModelCode;
                        if (!bFoundByLoad)
                        {
                            string strMsg = string.Format("[{0}]({1}) : Max load exceeded. (PipeSize={2}, PipeMaterialType={3}, DesignTemp.={4}, DimCC={5}, Load={6}, MaxLoad={7})",
                                                            bomItem.PartNo, bomItem.SelCode,
                                                            _param.PipeSize, _param.PipeMatlType, BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DgnTemp, "Celsius", _strTemperatureUnit, _strTemperatureFormat),
                                                            BELLANIX.JALBEVAN.Common.Value.FormatUnit(_param.DimCC, "mm", _strLengthUnit, _strLengthFormat),
                                                            BELLANIX.JALBEVAN.Common.Value.FormatUnit(okgfLoadAbs, "kgf", _strLoadUnit, _strLoadFormat), BELLANIX.JALBEVAN.Common.Value.FormatUnit(tdr.MaxLoad, "kgf", _strLoadUnit, _strLoadFormat));
                            misr.AddMessage(strMsg);
                            misr.AddLog(strMsg);
                            bomItem.ModelCodeStatus = "HOLD:MaxLoad_Exceeded";
                            continue;
                        }
                        else
                            bomItem.ModelCodeStatus = "OK";
                    }
                    else
                    {
                        // An expression that matches no known placeholder or selector is used
                        // literally as the model code.
                        bomItem.ModelCode = tdrModelTypeDef.Prefix + strModelCode;
                        bomItem.ModelCodeStatus = "OK";
                    }
                    continue;
                }
                else
                {
                    // Reached only when the definition has neither a model code nor a model
                    // expression. This is the one path that sets an "ERR:" status instead of a
                    // "HOLD:" one.
                    string strMsg = string.Format("[{0}]({1}) : [Model Code] nor [Model Expression] not defined.", bomItem.PartNo, bomItem.SelCode);
                    misr.AddMessage(strMsg);
                    misr.AddLog(strMsg);
                    bomItem.ModelCodeStatus = "ERR:ModelCode_ModelExpr_Not_Defined";
                    continue;
                }
            }
        }
        #endregion
    }
}
