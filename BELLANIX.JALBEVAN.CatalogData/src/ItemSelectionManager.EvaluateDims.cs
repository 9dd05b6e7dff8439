using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.CatalogData
{
    public partial class ItemSelectionManager
    {
        /// <summary>
        /// Evaluates the drawing dimensions of the installation type, one DimElement per
        /// DimTextCoord row that has an expression, in mm. In the expression "[n]" is the Dim of
        /// part n (0.0 when it has none, as in DetermineItemDim), and {Elev1}, {Elev2}, {DimA},
        /// {DimB}, {PipeOD} are the inputs. A dimension that cannot be evaluated, for example
        /// because its input is blank, is logged and left out. DimCC is the dimension named "CC"
        /// where the type has one, else the C-C given as input.
        /// </summary>
        private void EvaluateDims(ItemSelectionResult misr)
        {
            misr.AddLog("**** Drawing Dimension *****************");

            decimal? ndPipeODResolved = _tdrInstType.InputDummyPipeSize != "Required" ? _param.PipeOD : _param.DummyPipeOD;
            misr.DimCC = _param.DimCC;

            foreach (CatalogDataSet.DimTextCoordRow tdr in _tdsCatalog.DimTextCoord.Where(tdr1 => tdr1.InstTypeCode == _strInstTypeCode && !string.IsNullOrWhiteSpace(tdr1.DimExpr)))
            {
                string strDimExpr = Regex.Replace(tdr.DimExpr, @"\[(\d+)\]", m =>
                {
                    BOMItem biMatched = misr.BOMItems.FirstOrDefault(bi1 => bi1.PartNo.ToString() == m.Groups[1].Value);
                    return (biMatched != null && biMatched.Dim != null) ? biMatched.Dim.ToString() : "0.0";
                });
                strDimExpr = strDimExpr.Replace("{Elev1}", _param.EL1.ToString())
                    .Replace("{Elev2}", _param.EL2.ToString())
                    .Replace("{DimA}", _param.DimA.ToString())
                    .Replace("{DimB}", _param.DimB.ToString())
                    .Replace("{PipeOD}", ndPipeODResolved.ToString());

                try
                {
                    decimal dValue = Math.Round(Convert.ToDecimal(new DataTable().Compute(strDimExpr, null)), _nLengthDecimalPlaces);
                    misr.DimElements.Add(new DimElement { DimName = tdr.DimName, Value = (double)dValue });
                    if (tdr.DimName == "CC")
                        misr.DimCC = dValue;
                    misr.AddLog(string.Format("[{0}] = \"{1}\" (mm) = {2}", tdr.DimName, tdr.DimExpr, Value.FormatUnit(dValue, "mm", _strLengthUnit, _strLengthFormat)));
                }
                catch
                {
                    misr.AddLog(string.Format("[{0}] : Could not evaluate [Dimension Expression] = \"{1}\" (mm)", tdr.DimName, tdr.DimExpr));
                }
            }
        }
    }
}
