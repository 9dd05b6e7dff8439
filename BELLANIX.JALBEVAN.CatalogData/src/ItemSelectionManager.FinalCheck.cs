/*
 * Runs the last validation pass over an item selection result. It evaluates a suspension-length
 * expression built from the dimensions of the selected BOM items, turns each thermal movement and
 * offset into a swing angle against that length, and reports any angle above the project's
 * permissible angle. It then folds each BOM item's stage statuses into one Status. Problems go to
 * both the message list and the log, while plain values go only to the log. It reads instance
 * state set elsewhere and needs misr.BOMItems to already carry Dim values and stage statuses.
 */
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
        /// Writes its results into misr: messages, log lines, OffsetDist/OffsetAngle per direction,
        /// and each BOM item's Status. The angle check is skipped entirely when no
        /// suspension-length format exists for the current instrument type code, but the status
        /// roll-up below still runs.
        /// </summary>
        private void FinalCheck(ItemSelectionResult misr)
        {
            #region =*= 変位方向の傾きθをチェック

            // A null lookup result means no suspension length is defined for this type, so no
            // angle check applies.
            var fmts = _tdsCatalog.SuspensionLen.FindByInstTypeCode(_strInstTypeCode);
            if (fmts != null)
            {
                misr.AddLog("**** Offset ****************************");
                var strSuspensionLenExpr = fmts.DimExpr;

                // Collects every bracketed part-number token such as "[3]" in the expression. A
                // token repeated in the expression appears more than once here, but string.Replace
                // swaps all copies on its first pass, so later passes change nothing.
                foreach (var strPN in Regex.Matches(strSuspensionLenExpr, @"(\[\d+\])").Cast<Match>().SelectMany(m1 => m1.Groups.Cast<Group>().Skip(1).Where(g1 => g1.Success).Select(g1 => g1.Value)).ToArray())
                {
                    var str1 = strPN.Trim(new[] { '[', ']' });
                    long lPartNo = 0;
                    // The regex admits only digits, so parsing fails only when the number is too
                    // large for a long; that token is treated like a missing part and becomes 0.0.
                    if (long.TryParse(str1, out lPartNo))
                    {
                        // Only the first BOM item with that part number supplies the length. A
                        // missing item or a null Dim puts 0.0 in its place, so the expression
                        // stays evaluable and usually yields a short length that the minimum check
                        // below catches.
                        var mi = misr.BOMItems.FirstOrDefault(bi1 => bi1.PartNo == lPartNo);
                        if (mi != null && mi.Dim != null)
                        {
                            //部材長さに置き換える。
                            strSuspensionLenExpr = strSuspensionLenExpr.Replace(strPN, mi.Dim.ToString());
                        }
                        else
                            strSuspensionLenExpr = strSuspensionLenExpr.Replace(strPN, "0.0");
                    }
                    else
                        strSuspensionLenExpr = strSuspensionLenExpr.Replace(strPN, "0.0");
                }

                decimal? ndSuspensionLen = null;
                try
                {
                    // DataTable.Compute evaluates the substituted text as an arithmetic
                    // expression, for example "[1]+[2]" with Dims 400 and 250 becomes "400+250"
                    // and gives 650. Any exception from parsing, evaluating or converting the
                    // result is swallowed and leaves the length null.
                    ndSuspensionLen = Convert.ToDecimal(new DataTable().Compute(strSuspensionLenExpr, null));
                }
                catch { }

                if (ndSuspensionLen == null)
                {
                    // Reports the expression as configured, not the substituted form, so the
                    // message names part tokens rather than the numbers put in their place.
                    var strErr = string.Format("Could not evaluate [Suspension Length Expression]. = \"{0}\" (mm)", fmts.DimExpr);
                    misr.AddMessage(strErr);
                    misr.AddLog(strErr);
                }
                else
                {
                    misr.AddLog(string.Format("[Suspension Length] = \"{0}\" (mm) = {1} ({2})", fmts.DimExpr, Value.FormatUnit(ndSuspensionLen, "mm", _strLengthUnit, _strLengthFormat), _strLengthUnit));

                    // Lengths below 1 mm, including zero and negative results, stop the check
                    // here. This also keeps the divisions below away from a zero divisor.
                    if (ndSuspensionLen < 1.0M)
                    {
                        var strErr = string.Format("[Suspension Length] too small. ({0})", Value.FormatUnit(ndSuspensionLen, "mm", _strLengthUnit, _strLengthFormat));
                        misr.AddMessage(strErr);
                        misr.AddLog(strErr);
                    }

                    else
                    {
                        var ndE = _param.ThmlMvt.E;
                        var ndW = _param.ThmlMvt.W;
                        var ndN = _param.ThmlMvt.N;
                        var ndS = _param.ThmlMvt.S;
                        var ndE2 = _param.Offset.E;
                        var ndW2 = _param.Offset.W;
                        var ndN2 = _param.Offset.N;
                        var ndS2 = _param.Offset.S;

                        // The permissible angle only matters when at least one of the eight
                        // movement or offset values is given; otherwise nothing is checked and
                        // nothing is reported.
                        if ((new decimal?[] { ndE, ndW, ndN, ndS, ndE2, ndW2, ndN2, ndS2 }).Any(nd1 => nd1 != null))
                        {
                            #region === 許容傾斜が指定されているか ===

                            if (_ndPermissibleAngle == null)
                            {
                                var strErr = string.Format("[Permissible Angle] not specified in this project.");
                                misr.AddMessage(strErr);
                                misr.AddLog(strErr);
                            }

                            #endregion

                            else
                            {
                                // From here _ndPermissibleAngle is known to be non-null, so the
                                // lifted comparisons below act as plain decimal comparisons.
                                misr.AddLog(string.Format("[Permissible Angle] = {0:0.0}°", _ndPermissibleAngle));
                                decimal ndX;

                                #region === 振れ量のチェック ===

                                if (ndE != null)
                                {
                                    // The angle is asin(movement / length) in degrees, with the
                                    // ratio capped at 1 so an over-long movement reads as 90°.
                                    // Example: E = 50 mm with a length of 100 mm gives asin(0.5) =
                                    // 30.0°.
                                    ndX = (decimal)(Math.Asin(Math.Min((double)(ndE / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Thermal Movement : East Angle] = {0:0.0}°", ndX));

                                    if (_ndPermissibleAngle < ndX)
                                    {
                                        // When thermal movement exceeds the limit, half the
                                        // movement is stored as the offset distance, together with
                                        // the full-movement angle, for the result to carry
                                        // forward.
                                        misr.OffsetDist.E = ndE / 2.0M;
                                        misr.OffsetAngle.E = ndX;

                                        var strErr = string.Format("Permissible angle exceeded (Thermal Movement : East). (Angle={0:0.0}°)", misr.OffsetAngle.E);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndW != null)
                                {
                                    // Same calculation and limit handling as East, applied to the
                                    // West thermal movement.
                                    ndX = (decimal)(Math.Asin(Math.Min((double)(ndW / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Thermal Movement : West Angle] = {0:0.0}°", ndX));

                                    if (_ndPermissibleAngle < ndX)
                                    {
                                        misr.OffsetDist.W = ndW / 2.0M;
                                        misr.OffsetAngle.W = ndX;

                                        var strErr = string.Format("Permissible angle exceeded (Thermal Movement : West). (Angle={0:0.0}°)", misr.OffsetAngle.W);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndN != null)
                                {
                                    // Same calculation and limit handling as East, applied to the
                                    // North thermal movement.
                                    ndX = (decimal)(Math.Asin(Math.Min((double)(ndN / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Thermal Movement : North Angle] = {0:0.0}°", ndX));

                                    if (_ndPermissibleAngle < ndX)
                                    {
                                        misr.OffsetDist.N = ndN / 2.0M;
                                        misr.OffsetAngle.N = ndX;

                                        var strErr = string.Format("Permissible angle exceeded (Thermal Movement : North). (Angle={0:0.0}°)", misr.OffsetAngle.N);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndS != null)
                                {
                                    // Same calculation and limit handling as East, applied to the
                                    // South thermal movement.
                                    ndX = (decimal)(Math.Asin(Math.Min((double)(ndS / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Thermal Movement : South Angle] = {0:0.0}°", ndX));

                                    if (_ndPermissibleAngle < ndX)
                                    {
                                        misr.OffsetDist.S = ndS / 2.0M;
                                        misr.OffsetAngle.S = ndX;

                                        var strErr = string.Format("Permissible angle exceeded (Thermal Movement : South). (Angle={0:0.0}°)", misr.OffsetAngle.S);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                #endregion

                                // Offsets are handled after thermal movements on purpose: a given
                                // offset overwrites any OffsetDist and OffsetAngle set above for
                                // the same direction, and unlike thermal movement it is stored
                                // whether or not the limit is exceeded.
                                if (ndE2 != null)
                                {
                                    // The full offset is stored, not half of it, and the angle
                                    // uses the same capped asin-in-degrees formula.
                                    misr.OffsetDist.E = ndE2;
                                    misr.OffsetAngle.E = (decimal)(Math.Asin(Math.Min((double)(ndE2 / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Offset : East Angle] = {0:0.0}°", misr.OffsetAngle.E));

                                    // Exceeding the limit here only adds a message; the stored
                                    // values above are kept either way.
                                    if (_ndPermissibleAngle < misr.OffsetAngle.E)
                                    {
                                        var strErr = string.Format("Permissible angle exceeded (Offset : East). (Angle={0:0.0}°)", misr.OffsetAngle.E);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndW2 != null)
                                {
                                    misr.OffsetDist.W = ndW2;
                                    // Same handling as the East offset: store the distance and
                                    // angle, then report if over the limit.
                                    misr.OffsetAngle.W = (decimal)(Math.Asin(Math.Min((double)(ndW2 / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Offset : West Angle] = {0:0.0}°", misr.OffsetAngle.W));

                                    if (_ndPermissibleAngle < misr.OffsetAngle.W)
                                    {
                                        var strErr = string.Format("Permissible angle exceeded (Offset : West). (Angle={0:0.0}°)", misr.OffsetAngle.W);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndN2 != null)
                                {
                                    misr.OffsetDist.N = ndN2;
                                    // Same handling as the East offset, for North.
                                    misr.OffsetAngle.N = (decimal)(Math.Asin(Math.Min((double)(ndN2 / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Offset : North Angle] = {0:0.0}°", misr.OffsetAngle.N));

                                    if (_ndPermissibleAngle < misr.OffsetAngle.N)
                                    {
                                        var strErr = string.Format("Permissible angle exceeded (Offset : North). (Angle={0:0.0}°)", misr.OffsetAngle.N);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }

                                if (ndS2 != null)
                                {
                                    misr.OffsetDist.S = ndS2;
                                    // Same handling as the East offset, for South.
                                    misr.OffsetAngle.S = (decimal)(Math.Asin(Math.Min((double)(ndS2 / ndSuspensionLen).Value, 1.0)) * 180.0 / Math.PI);
                                    misr.AddLog(string.Format("[Offset : South Angle] = {0:0.0}°", misr.OffsetAngle.S));

                                    if (_ndPermissibleAngle < misr.OffsetAngle.S)
                                    {
                                        var strErr = string.Format("Permissible angle exceeded (Offset : South). (Angle={0:0.0}°)", misr.OffsetAngle.S);
                                        misr.AddMessage(strErr);
                                        misr.AddLog(strErr);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion

            #region =*= 各部材は、単独でパスしていても、他の条件次第でどの部材もチェックをパスしないことも有るので、各部材は最終チェックでパスしているかをチェック

            // Every BOM item gets a fresh Status, including items that passed each stage on its
            // own, because the final result also depends on conditions across items.
            foreach (var mi in misr.BOMItems)
            {
                // The stages are checked in fixed order: selection code, model code, size, the two
                // dimension passes, material spec, weight. The first status that is not exactly
                // "OK" becomes the item's Status. The comparison is ordinal and case-sensitive, so
                // "ok" or a null status counts as a failure and is copied as is.
                if (mi.SelCodeStatus != "OK")
                {
                    mi.Status = mi.SelCodeStatus;
                }
                else if (mi.ModelCodeStatus != "OK")
                {
                    mi.Status = mi.ModelCodeStatus;
                }
                else if (mi.SizeStatus != "OK")
                {
                    mi.Status = mi.SizeStatus;
                }
                else if (mi.DimPass1Status != "OK")
                {
                    mi.Status = mi.DimPass1Status;
                }
                else if (mi.DimPass2Status != "OK")
                {
                    mi.Status = mi.DimPass2Status;
                }
                else if (mi.MatlSpecStatus != "OK")
                {
                    mi.Status = mi.MatlSpecStatus;
                }
                else if (mi.WgtStatus != "OK")
                {
                    mi.Status = mi.WgtStatus;
                }
                else
                {
                    // Reached only when all seven stage statuses equal "OK".
                    mi.Status = "OK";
                }
            }

            #endregion
        }
    }
}
