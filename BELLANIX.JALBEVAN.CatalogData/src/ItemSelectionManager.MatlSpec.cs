/*
 * Assigns a material spec to each BOM item that passed the selection-code and model-code stages,
 * and records the outcome in MatlSpecStatus. Each item goes through a model type check, an
 * exemption list that sets an empty spec, a lookup by model code, and then a fallback lookup by
 * selection code and pipe material type, with a design-temperature override for lug and PSG codes.
 * HOLD statuses and messages mark items that could not be resolved.
 */
using System;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        private void DetermineItemMatlSpec(ItemSelectionResult misr)
        {
            int DESIGN_TEMP_ALLOWCR = 593;
            misr.AddLog("**** Material Spec *********************");
            foreach (BOMItem x in misr.BOMItems)
            {
                // Items that failed an earlier stage keep whatever MatlSpecStatus they already
                // had.
                if (x.SelCodeStatus != "OK") continue;
                if (x.ModelCodeStatus != "OK") continue;
                x.MatlSpecStatus = "BEGIN:MatlSpec";

                // MatlSpec: SelCode + PipeMatlType -> MatlSpec
                var drmt_ = _tdsCatalog.ModelTypeDef.FindBySelCode(x.SelCode);
                // The status stays "BEGIN:MatlSpec" here, so the item reads as neither OK nor
                // HOLD.
                if (drmt_ == null)
                {
                    string s_ = $"[{x.PartNo}] {x.ModelCode} ({x.SelCode}) : Could not find [Model Type]. (Internal error)";
                    misr.AddMessage(s_);
                    misr.AddLog(s_);
                    continue;
                }
                if (Regex.IsMatch(x.SelCode, @"^\*(VS_[ABCDEFG]|CS_[HV]_[ABCDEFG]|SN_H_(EA|FA)|SS_[ABC]|CS_EXT_PLT_ASSY)$"))
                {
                    x.MatlSpec = "";
                    x.MatlSpecStatus = "OK";
                    continue;
                }
                // A match by model code takes precedence over the selection-code table, because
                // the fallback below runs only while the status is not OK.
                var drmss1_ = _tdsCatalog.ItemMatl_ModelCode.FindByModelCode(x.ModelCode);
                if (drmss1_ != null)
                {
                    x.MatlSpec = drmss1_.MatlSpec;
                    x.MatlSpecStatus = "OK";
                }

                if (x.MatlSpecStatus != "OK")
                {
                    string pipeMatlType_ = "";
                    // Only these three codes are looked up by the configured pipe material type,
                    // and all others use the "*" row, so the whitespace check below can only trip
                    // for these codes.
                    if (Regex.IsMatch(x.SelCode, @"^\*(ELBW_LUG|PIPE_LUG|PSG)$"))
                        pipeMatlType_ = _param.PipeMatlType.ToString();
                    else
                        pipeMatlType_ = "*";
                    if (String.IsNullOrWhiteSpace(pipeMatlType_))
                    {
                        string s_ = $"[{x.PartNo}] {x.ModelCode} ({x.SelCode}) : Pipe material type not specified.";
                        misr.AddMessage(s_);
                        misr.AddLog(s_);
                        x.MatlSpecStatus = "HOLD:PipeMatlType_Not_Specified";
                        continue;
                    }

                    var drmss_ = _tdsCatalog.ItemMatl_SelCode.FindBySelCodePipeMatlType(x.SelCode, pipeMatlType_);
                    if (drmss_ == null)
                    {
                        string s_ = $"[{x.PartNo}] {x.ModelCode} ({x.SelCode}) : Could not find item material spec.";
                        misr.AddMessage(s_);
                        misr.AddLog(s_);
                        x.MatlSpecStatus = "HOLD:ItemMatlSpec_Not_Found";
                        continue;
                    }
                    else
                    {
                        // The table row must still be found first. For example, "*PSG" with type
                        // "A" and DgnTemp 600 exceeds 593 and gets "A387Gr.91", while DgnTemp 593
                        // keeps the table value because the comparison is strict.
                        if (Regex.IsMatch(x.SelCode, @"^\*(ELBW_LUG|PIPE_LUG|PSG)$") && pipeMatlType_ == "A" && DESIGN_TEMP_ALLOWCR < _param.DgnTemp)
                        {
                            x.MatlSpec = "A387Gr.91";
                        }
                        else
                        {
                            x.MatlSpec = drmss_.MatlSpec;
                        }
                        x.MatlSpecStatus = "OK";
                    }
                }
            } // foreach (BOMItem x in misr.BOMItems
        }
    }
}
