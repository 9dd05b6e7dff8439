/*
 * Exposes the drawing form's entered and catalog-derived values as formatted display strings, and
 * handles the form's load, show, close, drag-and-drop and pipe-input events. Most getters read an
 * editor, convert its value to a nullable decimal and format it with one of the form's load,
 * movement or length format strings. Direction names are split from the project row's paired
 * settings. The mode string (Add, AddSimilar, Edit, View) decides which loader runs on Load,
 * whether AddSimilar copying runs on Shown, which buttons stay enabled, and whether closing
 * removes the form from its project's DrawingForms collection, using the serial stored in the form
 * Tag.
 */
namespace BELLANIX.JALBEVAN.DrawingApp
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using BELLANIX.JALBEVAN.CatalogData;
    using BELLANIX.JALBEVAN.Common;
    using BELLANIX.JALBEVAN.ProjectData;

    public partial class DrawingForm : Form, IUpdatableProjectSetting
    {
        
        /// <summary>
        /// Variability as display text: the editor value is converted to a nullable decimal and
        /// formatted with the variability format string.
        /// </summary>
        public string Variability
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteVSVariability.Value), this._strVariabilityFormat);
            }
        }

        /// <summary>
        /// Load range text, built one way per instrument category; any category other than VS or CS
        /// yields an empty string, and so does a VS with no size or a CS with no hot load.
        /// </summary>
        public string LoadRange
        {
            get
            {
                string str = string.Empty;
                // The category code is looked up again on every read, so the text follows the
                // currently selected instrument type.
                string key = this.GetInstTypeCategoryCode();
                if (key == "VS")
                {
                    // The selected VS size number is the key into the catalog's VS size table; if
                    // it doesn't convert to a number, the range stays empty.
                    long? vsSizeNo = BELLANIX.JALBEVAN.Common.Value.ToInt64(this.ucbeVSSizeNo.Value);
                    if (vsSizeNo.HasValue)
                    {
                        CatalogDataSet.VSSizeSelRow row = Program.Catalog.VSSizeSel.FindByVSSizeNo(vsSizeNo.Value);
                        if (row != null)
                        {
                            // Catalog limits are stored in kgf and converted to the unit chosen in
                            // the load unit option set, so the range matches the unit that
                            // LoadRangeUnit reports. For example, catalog limits of 100 and 200
                            // give "100 ~ 200" in kgf, shaped by _strLoadFormat.
                            decimal? loadMin = BELLANIX.JALBEVAN.Common.Value.ConvertUnit(new decimal?(row.LoadMin), "kgf", this.uopsLoadUnit.Value.ToString());
                            decimal? loadMax = BELLANIX.JALBEVAN.Common.Value.ConvertUnit(new decimal?(row.LoadMax), "kgf", this.uopsLoadUnit.Value.ToString());
                            str = string.Format("{0} ~ {1}", BELLANIX.JALBEVAN.Common.Value.Format(loadMin, this._strLoadFormat), BELLANIX.JALBEVAN.Common.Value.Format(loadMax, this._strLoadFormat));
                        }
                    }
                }
                else if (key == "CS")
                {
                    decimal? hotLoad = BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteHotLoad.Value);
                    if (hotLoad.HasValue)
                    {
                        // The tolerance is a tenth of the hot load: a hot load of 250 gives a
                        // tolerance of 25 and the text "250 ± 25", with both numbers formatted
                        // using _strLoadFormat.
                        decimal? loadTolerance = hotLoad.HasValue ? new decimal?(hotLoad.GetValueOrDefault() / 10.0m) : null;
                        str = string.Format("{0} ± {1}", BELLANIX.JALBEVAN.Common.Value.Format(hotLoad, this._strLoadFormat), BELLANIX.JALBEVAN.Common.Value.Format(loadTolerance, this._strLoadFormat));
                    }
                }
                return str;
            }
        }

        /// <summary>
        /// Unit shown next to LoadRange; it is empty for the same categories for which LoadRange is
        /// empty, so the two never disagree about whether a range exists.
        /// </summary>
        public string LoadRangeUnit
        {
            get
            {
                string str = string.Empty;
                string key = this.GetInstTypeCategoryCode();
                if ((key == "VS") || (key == "CS"))
                {
                    str = this.uopsLoadUnit.Value.ToString();
                }
                return str;
            }
        }

        public string NodeNo
        {
            get
            {
                return this.uteNodeNo.Text;
            }
        }

        public string DgnLoadUnit
        {
            get
            {
                return this.ulblDgnLoadUnit.Text;
            }
        }

        public string PipeMvtUnit
        {
            get
            {
                return this.ulblPipeMvtUnit.Text;
            }
        }

        /// <summary>
        /// Up direction name, taken as the part before the slash in the project's up/down setting.
        /// For example, "A/B" gives "A". Anything other than exactly two parts (no slash, or two
        /// slashes) gives an empty string.
        /// </summary>
        public string UpDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.UDDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[0];
                }
                return str;
            }
        }

        /// <summary>
        /// Down direction name, the part after the slash in the same up/down setting, under the
        /// same two-part rule as UpDir.
        /// </summary>
        public string DownDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.UDDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[1];
                }
                return str;
            }
        }

        /// <summary>
        /// South name comes from the second part of the north/south setting; NorthDir takes the
        /// first part of that same string.
        /// </summary>
        public string SouthDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.NSDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[1];
                }
                return str;
            }
        }

        public string NorthDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.NSDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[0];
                }
                return str;
            }
        }

        /// <summary>
        /// West name comes from the second part of the east/west setting, while EastDir takes the
        /// first, so the setting is written east first.
        /// </summary>
        public string WestDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.EWDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[1];
                }
                return str;
            }
        }

        public string EastDir
        {
            get
            {
                string str = string.Empty;
                string[] strArray = this._projectRow.EWDir.Split(new char[] { '/' });
                if (strArray.Length == 2)
                {
                    str = strArray[0];
                }
                return str;
            }
        }

        /// <summary>
        /// The six design load getters (U, D, S, N, W, E) all share _strLoadFormat. The thermal and
        /// maximum movement groups below follow the same pattern with _strMovementFormat.
        /// </summary>
        public string DgnLoad_U
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_U.Value), this._strLoadFormat);
            }
        }

        public string DgnLoad_D
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_D.Value), this._strLoadFormat);
            }
        }

        public string DgnLoad_S
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_S.Value), this._strLoadFormat);
            }
        }

        public string DgnLoad_N
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_N.Value), this._strLoadFormat);
            }
        }

        public string DgnLoad_W
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_W.Value), this._strLoadFormat);
            }
        }

        public string DgnLoad_E
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteDgnLoad_E.Value), this._strLoadFormat);
            }
        }

        public string ThmlMvt_U
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_U.Value), this._strMovementFormat);
            }
        }

        public string ThmlMvt_D
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_D.Value), this._strMovementFormat);
            }
        }

        public string ThmlMvt_S
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_S.Value), this._strMovementFormat);
            }
        }

        public string ThmlMvt_N
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_N.Value), this._strMovementFormat);
            }
        }

        public string ThmlMvt_W
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_W.Value), this._strMovementFormat);
            }
        }

        public string ThmlMvt_E
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteThmlMvt_E.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_U
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_U.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_D
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_D.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_S
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_S.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_N
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_N.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_W
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_W.Value), this._strMovementFormat);
            }
        }

        public string MaxMvt_E
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteMaxMvt_E.Value), this._strMovementFormat);
            }
        }

        /// <summary>
        /// The SN values below each come in pairs: a formatted number, and a unit getter that
        /// returns its label only when the matching editor has text.
        /// </summary>
        public string SNDgnLoad
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNDesignLoad.Value), this._strLoadFormat);
            }
        }

        /// <summary>
        /// The unit label is suppressed when the design load editor is empty, so a blank value
        /// isn't printed with a stray unit.
        /// </summary>
        public string SNDgnLoadUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNDesignLoad.Text))
                {
                    str = this.ulblSNDesignLoadUnit.Text;
                }
                return str;
            }
        }

        public string SNRatedLoad
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNRatedLoad.Value), this._strMovementFormat);
            }
        }

        public string SNRatedLoadUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNRatedLoad.Text))
                {
                    str = this.ulblSNRatedLoadUnit.Text;
                }
                return str;
            }
        }

        public string SNMvt
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNDesignStroke.Value), this._strMovementFormat);
            }
        }

        public string SNMvtUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNDesignStroke.Text))
                {
                    str = this.ulblSNDesignStrokeUnit.Text;
                }
                return str;
            }
        }

        public string SNStrokeSize
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNRatedStroke.Value), this._strMovementFormat);
            }
        }

        public string SNStrokeSizeUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNRatedStroke.Text))
                {
                    str = this.ulblSNRatedStrokeUnit.Text;
                }
                return str;
            }
        }

        public string SNColdPt
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNColdPoint.Value), this._strMovementFormat);
            }
        }

        public string SNColdPtUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNColdPoint.Text))
                {
                    str = this.ulblSNColdPointUnit.Text;
                }
                return str;
            }
        }

        public string SNHotPt
        {
            get
            {
                return BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteSNHotPoint.Value), this._strMovementFormat);
            }
        }

        public string SNHotPtUnit
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSNHotPoint.Text))
                {
                    str = this.ulblSNHotPointUnit.Text;
                }
                return str;
            }
        }

        /// <summary>
        /// The location plan values T1, T2, S1, S2, EW1, EW2, NS1 and NS2 are returned only while
        /// the print-location-plan box is checked; otherwise each is empty.
        /// </summary>
        public string T1
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = this.uteLocationT1.Text;
                }
                return str;
            }
        }

        public string T2
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = this.uteLocationT2.Text;
                }
                return str;
            }
        }

        public string S1
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = this.uteLocationS1.Text;
                }
                return str;
            }
        }

        public string S2
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = this.uteLocationS2.Text;
                }
                return str;
            }
        }

        /// <summary>
        /// Unlike the T and S entries, which return raw text, the east/west and north/south
        /// distances are numbers formatted with _strLengthFormat.
        /// </summary>
        public string EW1
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteLocationEW1.Value), this._strLengthFormat);
                }
                return str;
            }
        }

        public string EW2
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteLocationEW2.Value), this._strLengthFormat);
                }
                return str;
            }
        }

        public string NS1
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteLocationNS1.Value), this._strLengthFormat);
                }
                return str;
            }
        }

        public string NS2
        {
            get
            {
                string str = string.Empty;
                if (this.uchkPrintLocationPlan.Checked)
                {
                    str = BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(this.uteLocationNS2.Value), this._strLengthFormat);
                }
                return str;
            }
        }

        /// <summary>
        /// The weight unit is reported only when the bill of materials has at least one row; with
        /// an empty BOM there are no weights to label.
        /// </summary>
        public string WgtUnit
        {
            get
            {
                string str = string.Empty;
                if (this._dtBOM.Rows.Count > 0)
                {
                    str = this.uopsItemWeightUnit.Value.ToString();
                }
                return str;
            }
        }

        /// <summary>
        /// Reads the instrument type combo's value directly; this throws if no value is selected,
        /// because ToString is called on it.
        /// </summary>
        public string InstTypeCode
        {
            get
            {
                return this.ucbeInstType.Value.ToString();
            }
        }

        public string DBFileName
        {
            get
            {
                return this._strDBFileName;
            }
        }

        public string InstTypeCategoryCode
        {
            get
            {
                return this.GetInstTypeCategoryCode();
            }
        }

        public string PlanUpDir
        {
            get
            {
                return this.uteUpDir.Text;
            }
        }

        public string PlanWestDir
        {
            get
            {
                return this.uteWestDir.Text;
            }
        }

        public string PlanNorthDir
        {
            get
            {
                return this.uteNorthDir.Text;
            }
        }

        /// <summary>
        /// Falls back to "-" when no elevation-looking option is chosen; otherwise the chosen value
        /// is returned in upper case.
        /// </summary>
        public string ElevationLooking
        {
            get
            {
                string str = "-";
                if (this.uopsElevationLooking.Value != null)
                {
                    str = this.uopsElevationLooking.Value.ToString().ToUpper();
                }
                return str;
            }
        }

        /// <summary>
        /// Adjustable length comes from the catalog's constant row with unique number 1; if that
        /// row is absent the result is empty.
        /// </summary>
        public string AdjustableLength
        {
            get
            {
                string str = string.Empty;
                CatalogDataSet.ConstRow row1 = Program.Catalog.Const.FindByConst_UniqueNo(1L);
                if (row1 != null)
                {
                    str = BELLANIX.JALBEVAN.Common.Value.ToString(row1.AdjustableLength);
                }
                return str;
            }
        }

        /// <summary>
        /// Offset line text. Offsets typed by the user take priority. Only when all four offset
        /// editors are blank is the text built from the computed offset angles and distances.
        /// </summary>
        public string Offset
        {
            get
            {
                string str = string.Empty;
                if ((((!string.IsNullOrWhiteSpace(this.uteOffset_S.Text) || !string.IsNullOrWhiteSpace(this.uteOffset_N.Text)) || !string.IsNullOrWhiteSpace(this.uteOffset_W.Text)) || !string.IsNullOrWhiteSpace(this.uteOffset_E.Text)))
                {
                    // Directions are appended in the order south, north, west, east, each followed
                    // by a trailing space. For example, only S = 12 gives "SOUTH : 12 " before the
                    // prefix is added.
                    string southText = this.uteOffset_S.Text;
                    if (!string.IsNullOrWhiteSpace(southText))
                    {
                        southText = string.Format("SOUTH : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(southText), this._strMovementFormat));
                        str = str + southText;
                    }
                    string northText = this.uteOffset_N.Text;
                    if (!string.IsNullOrWhiteSpace(northText))
                    {
                        northText = string.Format("NORTH : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(northText), this._strMovementFormat));
                        str = str + northText;
                    }
                    string westText = this.uteOffset_W.Text;
                    if (!string.IsNullOrWhiteSpace(westText))
                    {
                        westText = string.Format("WEST : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(westText), this._strMovementFormat));
                        str = str + westText;
                    }
                    string eastText = this.uteOffset_E.Text;
                    if (!string.IsNullOrWhiteSpace(eastText))
                    {
                        eastText = string.Format("EAST : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(BELLANIX.JALBEVAN.Common.Value.ToDecimal(eastText), this._strMovementFormat));
                        str = str + eastText;
                    }
                    // The numbered prefix is added only when at least one direction produced text.
                    if (!string.IsNullOrEmpty(str))
                    {
                        str = "7.   OFFSET : " + str;
                    }
                }
                else
                {
                    decimal? permissibleAngle;
                    decimal? angle;
                    // Computed offsets are used only when the project defines a permissible angle
                    // and at least one direction has a computed angle.
                    permissibleAngle = this._projectRow.PermissibleAngleAccessor;
                    if (permissibleAngle.HasValue && ((((this._gvOffsetAngle.S.HasValue || this._gvOffsetAngle.N.HasValue) || this._gvOffsetAngle.W.HasValue) || this._gvOffsetAngle.E.HasValue)))
                    {
                        angle = this._gvOffsetAngle.S;
                        string southText = string.Empty;
                        // A direction is listed only when its angle is strictly greater than the
                        // permissible angle; a null angle is never listed. For example, with a
                        // permissible angle of 4, S = 5.2 adds the south distance, S = 4 is
                        // skipped and N = null is skipped. The printed figure is the offset
                        // distance for that direction, not the angle.
                        if ((angle.GetValueOrDefault() > permissibleAngle.GetValueOrDefault()) && (angle.HasValue && permissibleAngle.HasValue))
                        {
                            southText = string.Format("SOUTH : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(this._gvOffsetDist.S, this._strMovementFormat));
                            str = str + southText;
                        }
                        angle = this._gvOffsetAngle.N;
                        string northText = string.Empty;
                        if ((angle.GetValueOrDefault() > permissibleAngle.GetValueOrDefault()) && (angle.HasValue && permissibleAngle.HasValue))
                        {
                            northText = string.Format("NORTH : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(this._gvOffsetDist.N, this._strMovementFormat));
                            str = str + northText;
                        }
                        angle = this._gvOffsetAngle.W;
                        string westText = string.Empty;
                        if ((angle.GetValueOrDefault() > permissibleAngle.GetValueOrDefault()) && (angle.HasValue && permissibleAngle.HasValue))
                        {
                            westText = string.Format("WEST : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(this._gvOffsetDist.W, this._strMovementFormat));
                            str = str + westText;
                        }
                        angle = this._gvOffsetAngle.E;
                        string eastText = string.Empty;
                        if ((angle.GetValueOrDefault() > permissibleAngle.GetValueOrDefault()) && (angle.HasValue && permissibleAngle.HasValue))
                        {
                            eastText = string.Format("EAST : {0} ", BELLANIX.JALBEVAN.Common.Value.Format(this._gvOffsetDist.E, this._strMovementFormat));
                            str = str + eastText;
                        }
                        // When no direction exceeds the limit, the result stays empty and no
                        // offset line appears at all.
                        if (!string.IsNullOrEmpty(str))
                        {
                            str = "7.   OFFSET : " + str;
                        }
                    }
                }
                return str;
            }
        }

        public string Message
        {
            get
            {
                return this.rtxtMessage.Text;
            }
        }

        /// <summary>
        /// The set quantity is wrapped in its label text only when the quantity editor has text;
        /// otherwise the result is empty.
        /// </summary>
        public string SetQty
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.uteSetQty.Text))
                {
                    str = string.Format("TOTAL Q'TY : {0} SET(S)", this.uteSetQty.Text);
                }
                return str;
            }
        }

        /// <summary>
        /// Returns the form's own BOM table instance, so any change a caller makes to it changes
        /// the form's data.
        /// </summary>
        public ProjectDataSet.BOMDataTable BOM
        {
            get
            {
                return this._dtBOM;
            }
        }

        /// <summary>
        /// Returns the form's own dimension table instance, shared with callers in the same way as
        /// BOM.
        /// </summary>
        public ProjectDataSet.DimDataTable Dim
        {
            get
            {
                return this._dtDim;
            }
        }
        /// <summary>
        /// Drops the form's reference to its preview form.
        /// </summary>
        public void ClearInstance()
        {
            this._drawingPreviewForm = null;
        }

        private void DrawingForm_Load(object sender, EventArgs e)
        {
            // The revision date defaults to now and is set before any mode-specific loading.
            this.udteRevDate.DateTime = System.DateTime.Now;
            // Add and AddSimilar both start from the project's unit settings. AddSimilar copies
            // the source drawing later, in the Shown handler, after this setup has run.
            if ((this._strMode == "Add") || (this._strMode == "AddSimilar"))
            {
                this.LoadUnitDataByProjectSetting();
                this.Text = string.Format("{0}/New", this._strProjectNo);
                this.ulblFormTitle.Text = string.Format("Drawing : {0} / New", this._strProjectNo);
                this.ubtnSave.Enabled = true;
                this.ubtnRevise.Enabled = false;
            }
            else if (this._strMode == "Edit")
            {
                // Data must be loaded before the titles are built, because the titles read the tag
                // and revision numbers from the editors that this load fills.
                this.LoadDrawingData();
                this.Text = string.Format("{0}/{1}/{2}", this._strProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);
                this.ulblFormTitle.Text = string.Format("Drawing : {0} / {1} / {2}", this._strProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);
                this.ubtnSave.Enabled = true;
                this.ubtnRevise.Enabled = true;
            }
            else if (this._strMode == "View")
            {
                this.LoadDrawingData();
                this.Text = string.Format("{0}/{1}/{2}", this._strProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);
                this.ulblFormTitle.Text = string.Format("Drawing : {0} / {1} / {2}", this._strProjectNo, this.uteTagNo.Text, this.uteRevNo.Text);
                this.ubtnReset.Enabled = false;
                this.ubtnSave.Enabled = false;
                this.ubtnRevise.Enabled = false;
                this.ubtnSearch.Enabled = false;
            }
            // Footer summary and focus on the tag number run in every mode, after the
            // mode-specific setup.
            this.SetFootSummary();
            this.uteTagNo.Select();
        }

        /// <summary>
        /// Copying from a similar drawing runs once the form is first displayed, so it works on
        /// controls already set up by the Load handler.
        /// </summary>
        private void DrawingForm_Shown(object sender, EventArgs e)
        {
            if (this._strMode == "AddSimilar")
            {
                this.LoadDrawingDataByAddSimilar();
            }
        }

        /// <summary>
        /// Only Edit and View forms are unregistered on close, using the project key and tag serial
        /// that were stored in the form Tag.
        /// </summary>
        private void DrawingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if ((this._strMode == "Edit") || (this._strMode == "View"))
            {
                // The pattern splits at the last slash only, so the key itself may contain
                // slashes. For example, "P-01/A/123" gives the key "P-01/A" and the serial "123".
                // A Tag without a slash yields one part and nothing is removed.
                string[] strArray = System.Text.RegularExpressions.Regex.Split(base.Tag.ToString(), "/(?=[^/]*$)");
                if (strArray.Length == 2)
                {
                    string key = strArray[0];
                    string strTagSerialNo = strArray[1];
                    long lTagSerialNo = 0L;
                    // If the serial does not parse, lTagSerialNo stays 0 and removal is attempted
                    // with key 0.
                    long.TryParse(strTagSerialNo, out lTagSerialNo);
                    Program.Projects[key].DrawingForms.Remove(lTagSerialNo);
                }
            }
        }

        /// <summary>
        /// Dropped grid rows are told apart by their columns. A row with TagSerialNo is a drawing,
        /// and is loaded using the project key held in the source grid's Tag. A row with the
        /// instrument type column sets this form's instrument type.
        /// </summary>
        private void DrawingForm_DragDrop(object sender, DragEventArgs e)
        {
            UltraGridRow data = (UltraGridRow) e.Data.GetData(typeof(UltraGridRow));
            if (data.Band.Columns.Exists("TagSerialNo"))
            {
                string key = data.Band.Layout.Grid.Tag.ToString();
                // The cell value is unboxed straight to long, so the TagSerialNo column must hold
                // a long value.
                long tagSerialNo = (long) data.GetCellValue("TagSerialNo");
                this.LoadDrawingDataByDragDrop(key, tagSerialNo);
            }
            else if (data.Band.Columns.Exists(InputKey_InstTypeCode))
            {
                // The type is selected only when the dragged code exists in the combo's value
                // list; an unknown code is ignored.
                ValueListItem item = this.ucbeInstType.ValueList.FindByDataValue(data.GetCellValue(InputKey_InstTypeCode));
                if (item != null)
                {
                    this.ucbeInstType.Value = item;
                }
            }
        }

        /// <summary>
        /// Accepts drawing rows only while adding, and refuses them in Edit. In View the effect is
        /// not set here. Instrument type rows are accepted in every mode.
        /// </summary>
        private void DrawingForm_DragEnter(object sender, DragEventArgs e)
        {
            UltraGridRow data = (UltraGridRow) e.Data.GetData(typeof(UltraGridRow));
            if (data.Band.Columns.Exists("TagSerialNo"))
            {
                if ((this._strMode == "Add") || (this._strMode == "AddSimilar"))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else if (this._strMode == "Edit")
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else if (data.Band.Columns.Exists(InputKey_InstTypeCode))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Choosing "O.D" switches pipe size entry to a free outer-diameter value: the editor is
        /// cleared and enabled, and the size combo is emptied and disabled.
        /// </summary>
        private void ucbePipeSizeType_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbePipeSizeType.Value != null)
            {
                string str = this.ucbePipeSizeType.Value.ToString();
                if (str == "O.D")
                {
                    this.uteOutDiameter.Clear();
                    this.uteOutDiameter.Enabled = true;
                    this.uteOutDiameter.Focus();
                    this.ucbPipeSize.Value = null;
                    this.ucbPipeSize.Enabled = false;
                }
                else
                {
                    // Any other type string becomes the size combo's display member, so the combo
                    // shows the column named by that type; the outer diameter is cleared and
                    // locked.
                    this.uteOutDiameter.Clear();
                    this.uteOutDiameter.Enabled = false;
                    this.ucbPipeSize.DisplayMember = str;
                    this.ucbPipeSize.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The dummy pipe size combo shows the column named by the chosen dummy type, the same way
        /// as the main pipe size combo; it has no O.D case.
        /// </summary>
        private void ucbeDummyPipeSizeType_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbeDummyPipeSizeType.Value != null)
            {
                string str = this.ucbeDummyPipeSizeType.Value.ToString();
                this.ucbDummyPipeSize.DisplayMember = str;
            }
        }

        /// <summary>
        /// Selecting a material spec fills the material type from that row's MatlType cell;
        /// clearing the selection leaves the type unchanged.
        /// </summary>
        private void ucbPipeMatlSpec_ValueChanged(object sender, EventArgs e)
        {
            if (this.ucbPipeMatlSpec.SelectedRow != null)
            {
                this.ucbePipeMatlType.Value = this.ucbPipeMatlSpec.SelectedRow.GetCellValue("MatlType");
            }
        }

        /// <summary>
        /// The settings dialog works on the form's database file. The material lists are reloaded
        /// only when it closes with OK, and the using block disposes it either way.
        /// </summary>
        private void ucbPipeMatlSpec_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            using (PipeMatlSpecSettingDlg dlg = new PipeMatlSpecSettingDlg(this._strDBFileName))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.LoadPipeMatlData();
                }
            }
        }

        /// <summary>
        /// After the size dropdown closes, its DN, NPS, A, B and OutDiameter columns are made
        /// visible again.
        /// </summary>
        private void ucbPipeSize_AfterCloseUp(object sender, EventArgs e)
        {
            this.ucbPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["DN"].Hidden = false;
            this.ucbPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["NPS"].Hidden = false;
            this.ucbPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["A"].Hidden = false;
            this.ucbPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["B"].Hidden = false;
            this.ucbPipeSize.DisplayLayout.Bands[InputKey_PipeSize].Columns["OutDiameter"].Hidden = false;
        }
    }
}
