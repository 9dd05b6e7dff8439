/*
 * Picks a size string for each BOM item of a selection result, using the size expression stored in
 * the item's model type row. Each item whose selection code and model code statuses are both "OK"
 * is first marked "BEGIN:Size". It then ends with either a Size value and status "OK", or a
 * "HOLD:" reason with the same text written to the result's messages and log. Sizes come from size
 * numbers already stored on the result, from request values in _param, or from catalog lookups in
 * _tdsCatalog: model size, type F size and the stanchion tables. Stanchion checks use one sizing
 * load worked out before the loop. End-plate items read the Size2 that their dummy-pipe item
 * received in this same loop, so the order of BOMItems matters.
 */
using System;
using System.Linq;
using System.Data;


using BELLANIX.JALBEVAN.Common;


namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// 型番選定作業用クラスです。
    /// </summary>
    public partial class ItemSelectionManager
    {
        /// <summary>
        /// 機種サイズを決定する
        /// </summary>
        /// <param name="misr"></param>
        private void DetermineItemSize(ItemSelectionResult misr)
        {
            // Starts the size section of the result's log. Every failure below writes its text
            // both to the message list and to this log, so the two stay in step.
            misr.AddLog("**** Size ******************************");

            //-------------------------
            // サイズ決定用荷重取得
            //-------------------------
            decimal? deSizingLoad = misr.HotLoad == null ? misr.DesignLoad * _tdrInstType.LoadFactor : misr.HotLoad;

            // Items are handled in BOMItems order with no early exit. The sizing load above is the
            // hot load when one is set; otherwise it is the design load times the installation
            // type's load factor. For example, design load 1000 with factor 1.2 gives 1200, and a
            // null design load with no hot load leaves it null. Only the stanchion search uses it.
            foreach (BOMItem bomItem in misr.BOMItems)
            {
                //***************************************************
                //  以下の処理は機種型番テーブルに依存しています。
                //
                //  サイズ表記       ｜DB格納値のルール              ｜DataBinding時の編集 
                //  ------------------------------
                //  102             ｜サイズ表記名称               ｜なし
                //  19３－150       ｜サイズ表記名称
                //  19１－A－150.0  ｜サイズ表記名称
                //***************************************************
                if (bomItem.SelCodeStatus == "OK" && bomItem.ModelCodeStatus == "OK")
                {
                    // Only items whose selection and model codes both resolved reach here; other
                    // items keep whatever SizeStatus they had. This marker stays if no branch
                    // below overwrites it, as when the model type row is missing or a stanchion
                    // item has a SelCode that neither stanchion sub-branch handles.
                    bomItem.SizeStatus = "BEGIN:Size";

                    // モデルタイプテーブル取得
                    CatalogDataSet.ModelTypeDefRow tdrModelType = this._tdsCatalog.ModelTypeDef.FindBySelCode(bomItem.SelCode);

                    // A missing model type row is reported, but no HOLD status is set, so the item
                    // keeps "BEGIN:Size".
                    if (tdrModelType == null)
                    {
                        string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Model Type]. (Internal error)", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                    }
                    #region サイズ表記
                    else if (tdrModelType.SizeExpr == "{VSSizeNo}")
                    {
                        // The VS and CS size numbers are nullable and are read from the result,
                        // not computed here; only null counts as undetermined.
                        if (misr.VSSizeNo == null)
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [VS Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:VSSize_Not_Determined";
                        }
                        else
                        {
                            bomItem.Size = Value.ToString(misr.VSSizeNo);
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{CSSizeNo}")
                    {
                        if (misr.CSSizeNo == null)
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [CS Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:CSSize_Not_Determined";
                        }
                        else
                        {
                            bomItem.Size = string.Format("{0}", misr.CSSizeNo);
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{CSSizeNo}-{TotalTravel}-{RodSize}")
                    {
                        // All three parts must be present. For example, CS size 12, total travel
                        // 150 and rod size "M20" produce "12-150-M20". The continue only moves on
                        // to the next item, because nothing follows this if-chain inside the loop.
                        if (misr.CSSizeNo == null || misr.CSTT == null || string.IsNullOrWhiteSpace(misr.RodSize))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [CS Size] or [Total Travel] or [Rod Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:CSSize_TotalTrvl_RodSize_Not_Determined";
                            continue;
                        }

                        bomItem.Size = string.Format("{0}-{1}-{2}", misr.CSSizeNo, misr.CSTT, misr.RodSize);
                        bomItem.SizeStatus = "OK";
                    }
                    else if (tdrModelType.SizeExpr == "{SNSizeNo}-{RatedStroke}")
                    {
                        //******************************************
                        //  "{SNSizeNo}-{RatedStroke}"
                        //  SNSizeNo で統一する
                        //  PCS時は定格ストローク(NominalStroke) 
                        //  それ以外の場合TotalTravel
                        //  KKSR時は設定荷重に相当する定格ストローク(RatedStroke) 
                        //******************************************
                        if (string.IsNullOrWhiteSpace(misr.SNSizeNo))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [SN Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:SNSize_Not_Determined";
                        }
                        else
                        {
                            // Only the SN size is checked before this point. RatedStroke is
                            // formatted as it stands, so the result is the SN size, a hyphen, then
                            // the stroke text.
                            bomItem.Size = string.Format("{0}-{1}", misr.SNSizeNo, misr.RatedStroke);
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{SNSizeNo}")
                    {
                        if (string.IsNullOrWhiteSpace(misr.SNSizeNo))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [SN Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:SNSize_Not_Determined";
                        }
                        else
                        {
                            bomItem.Size = misr.SNSizeNo;
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{STSizeNo}")
                    {
                        // The ST size, like the SN size and rod size, is a string, so blank or
                        // whitespace counts as undetermined, unlike the nullable VS and CS
                        // numbers.
                        if (string.IsNullOrWhiteSpace(misr.STSizeNo))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [ST Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:STSize_Not_Determined";
                        }
                        else
                        {
                            bomItem.Size = misr.STSizeNo;
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{RodSize}")
                    {
                        if (string.IsNullOrWhiteSpace(misr.RodSize))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [Rod Size] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:RodSize_Not_Determined";
                        }
                        else
                        {
                            bomItem.Size = misr.RodSize;
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "{PipeSize}")
                    {
                        // The pipe size comes from _param, not from the result. When the
                        // installation type marks the dummy pipe size as "Required", the dummy
                        // pipe size is used; otherwise the regular pipe size is used. The
                        // parameter name chosen here is reused in the message and the status, e.g.
                        // "HOLD:DummyPipeSize_Not_Specified".
                        string strPipeSize = "";
                        string strPipeSizeParamName = "";
                        // ダミーパイプは assy.inventorの配管径，保温厚さ
                        if (this._tdrInstType.InputDummyPipeSize != "Required")
                        {
                            strPipeSize = _param.PipeSize;
                            strPipeSizeParamName = "PipeSize";
                        }
                        else
                        { 
                            strPipeSize = _param.DummyPipeSize;
                            strPipeSizeParamName = "DummyPipeSize";
                        }

                        if (string.IsNullOrWhiteSpace(strPipeSize))
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [{3}] not specified.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strPipeSizeParamName);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = string.Format("HOLD:{0}_Not_Specified", strPipeSizeParamName);
                        }
                        else
                        {
                            bomItem.Size = strPipeSize;
                            bomItem.SizeStatus = "OK";
                        }
                    }
                    else if (tdrModelType.SizeExpr == "[ModelSizeSel]")
                    {
                        //------------------------
                        // モデルサイズ
                        //------------------------
                        // VS,CS,ユーザーサイズ
                        string sizeNo = null;
                        // Only *PIPE_LUG has a source size here, the rod size. For any other
                        // SelCode, sizeNo stays null and sizeName stays empty, so the item is held
                        // with status "HOLD:_Not_Determined".
                        string sizeName = "";
                        if (bomItem.SelCode == "*PIPE_LUG")
                        {
                            sizeNo = misr.RodSize;
                            sizeName = "RodSize";
                        }

                        // Only null is tested here, so an empty or whitespace rod size still goes
                        // on to the catalog lookup.
                        if (sizeNo == null)
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [{3}] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, sizeName);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = string.Format("HOLD:{0}_Not_Determined", sizeName);
                        }
                        else
                        {
                            // The model size row is keyed by SelCode together with the size
                            // number, so the same size value can map to different size codes under
                            // different selection codes.
                            CatalogDataSet.ModelSizeSelRow tdrModelSizeSel = _tdsCatalog.ModelSizeSel.FindBySelCodeMainSizeCode(bomItem.SelCode, sizeNo);
                            if(tdrModelSizeSel == null)
                            {
                                string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Model Size]. (SizeNo={3})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, sizeNo);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.SizeStatus = "HOLD:ModelSize_Not_Found";
                            }
                            else
                            {
                                // パイプラグの場合
                                if (bomItem.SelCode == "*PIPE_LUG")
                                {
                                    // With an insulation thickness given, the third "x"-separated
                                    // part of the size code is parsed and the thickness is added
                                    // to it. Code "60x9x100" with thickness 50 gives "60x9x150".
                                    // The sum is written with no decimals, so 100.5 plus 50 gives
                                    // "151". An unparsable third part counts as 0, and parts after
                                    // the third are dropped. Codes with fewer than three parts are
                                    // used unchanged.
                                    if (_param.InsulThk != null)
                                    {
                                        string[] sizes = tdrModelSizeSel.SizeCode.Split('x');
                                        if (sizes != null && sizes.Length >= 3)
                                        {
                                            decimal extDia = 0.0m;
                                            decimal.TryParse(sizes[2], out extDia);
                                            bomItem.Size = string.Format("{0}x{1}x{2:0}", sizes[0], sizes[1], extDia + _param.InsulThk);
                                        }
                                        else
                                            bomItem.Size = tdrModelSizeSel.SizeCode;
                                    }
                                    else
                                        bomItem.Size = tdrModelSizeSel.SizeCode;
                                }
                                else
                                    bomItem.Size = tdrModelSizeSel.SizeCode;

                                // Set for every found model size row, whether the size code was
                                // used as is or widened by the insulation thickness.
                                bomItem.SizeStatus = "OK";
                            }
                        }
                    }
                    else if (tdrModelType.SizeExpr == "[ModelSizeSel]-{PipeSize}")
                    {
                        //------------------------
                        // モデルサイズ
                        //------------------------
                        // KPS-1 等
                        string sizeNo = null;
                        string sizeName = "";
                        // Only *PCR_SN and *PCR_ST have a source size here. Other selection codes
                        // are held as "HOLD:_Not_Determined", as in the branch above.
                        if (bomItem.SelCode == "*PCR_SN")
                        {
                            sizeNo = misr.SNSizeNo;
                            sizeName = "SNSize";
                        }
                        else if (bomItem.SelCode == "*PCR_ST")
                        {
                            sizeNo = misr.STSizeNo;
                            sizeName = "STSize";
                        }

                        if (sizeNo == null)
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [{3}] not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, sizeName);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = string.Format("HOLD:{0}_Not_Determined", sizeName);
                        }
                        else
                        {
                            CatalogDataSet.ModelSizeSelRow tdrModelSizeSel = _tdsCatalog.ModelSizeSel.FindBySelCodeMainSizeCode(bomItem.SelCode, sizeNo);
                            if (tdrModelSizeSel == null)
                            {
                                string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Model Size]. (SizeNo={3})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, sizeNo);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.SizeStatus = "HOLD:ModelSize_Not_Found";
                            }
                            else
                            {
                                // The catalog row is checked first, so a missing model size is
                                // reported before a missing pipe size.
                                if (string.IsNullOrWhiteSpace(_param.PipeSize))
                                {
                                    string strMessage = string.Format("[{0}] {1} ({2}) : [Pipe Size] not specified.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.SizeStatus = "HOLD:PipeSize_Not_Specified";
                                }
                                else
                                {
                                    // The model size part comes from the catalog and the pipe size
                                    // part from _param, joined with a hyphen. For example, size
                                    // code "A2" and pipe size "100A" give "A2-100A".
                                    bomItem.Size = string.Format("{0}-{1}", tdrModelSizeSel.SizeCode, _param.PipeSize);
                                    bomItem.SizeStatus = "OK";
                                }
                            }
                        }
                    }
                    else if (tdrModelType.SizeExpr == "[TypeFSizeSel]")
                    {
                        //------------------------
                        // モデルタイプ取得
                        //------------------------
                        long? nlSizeNo = null;
                        // The size number is taken from the result's VS or CS size, depending on
                        // the installation type category. Any other or null category, or a null
                        // size number of the matching kind, leaves nlSizeNo null. All of these
                        // cases are reported as an incorrect category.
                        if (_neInstTypeCategory != null
                            && (_neInstTypeCategory == InstTypeCategory.VS || _neInstTypeCategory == InstTypeCategory.CS))
                        {
                            if (_neInstTypeCategory == InstTypeCategory.VS)
                            {
                                nlSizeNo = misr.VSSizeNo;
                            }
                            else if (_neInstTypeCategory == InstTypeCategory.CS)
                            {
                                nlSizeNo = misr.CSSizeNo;
                            }
                        }

                        if (nlSizeNo == null)
                        {
                            string strMessage = string.Format("[{0}] {1} ({2}) : [Installation Type Category] incorrect. (InstallationTypeCategory={3})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, _neInstTypeCategory);
                            misr.AddMessage(strMessage);
                            misr.AddLog(strMessage);
                            bomItem.SizeStatus = "HOLD:Incorrect_InstTypeCategory";
                        }
                        else
                        {
                            //-------------------------
                            // タイプFサイズの検索
                            //-------------------------
                            CatalogDataSet.TypeFSizeSelRow tdrTypeFSizeSel = _tdsCatalog.TypeFSizeSel.Where(
                                (tdr1) =>
                                {
                                    // Both range bounds are inclusive; size 15 matches a row with
                                    // SizeNoFrom 10 and SizeNoTo 20. When ranges overlap, the
                                    // first matching row in table order is used.
                                    if (tdr1.SelCode == bomItem.SelCode
                                        && tdr1.SizeNoFrom <= nlSizeNo && nlSizeNo <= tdr1.SizeNoTo)
                                        return true;
                                    else
                                        return false;
                                }).FirstOrDefault();

                            if (tdrTypeFSizeSel == null)
                            {
                                string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Type F Size]. (SizeNo={3})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, nlSizeNo);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.SizeStatus = "HOLD:TypeFSize_Not_Found";
                            }
                            else
                            {
                                // A second size code, when present, is appended after a comma, so
                                // "F1" and "F2" give "F1,F2".
                                bomItem.Size = tdrTypeFSizeSel.SizeCode;
                                if (!string.IsNullOrWhiteSpace(tdrTypeFSizeSel.SizeCode2))
                                    bomItem.Size += "," + tdrTypeFSizeSel.SizeCode2;

                                bomItem.SizeStatus = "OK";
                            }
                        }
                    }
                    #endregion
                    else if (tdrModelType.SizeExpr == "[StanchionSel]")
                    {
                        //------------------------
                        // スタンション
                        //------------------------
                        if (bomItem.SelCode == "*DMY_PIPE_ST" || bomItem.SelCode == "*DMY_PIPE_EL")
                        {
                            // ダミーパイプ
                            string strEndType = "";
                            // A straight dummy pipe matches stanchion rows whose end type is
                            // "Pipe". An elbow dummy pipe matches rows whose end type equals the
                            // requested elbow radius.
                            if (bomItem.SelCode == "*DMY_PIPE_ST")
                                strEndType = "Pipe";
                            else
                                strEndType = _param.ElbowRadius;

                            // Candidate rows need the same SelCode and end type, and a pipe
                            // outside diameter inside the row's range. The lower bound is
                            // exclusive and the upper inclusive: OD 114.3 matches a row from 89.1
                            // to 114.3 but not one from 114.3 to 165.2. Sorting by StanchionType
                            // makes the search below try types in ascending order.
                            var linq1 = _tdsCatalog.StanchionSel.Where(tdr1 =>
                            {
                                if (tdr1.SelCode == bomItem.SelCode
                                    && tdr1.EndType == strEndType
                                    && tdr1.ODFrom < _param.PipeOD && _param.PipeOD <= tdr1.ODTo)
                                    return true;
                                else
                                    return false;
                            }).OrderBy(tdr1 => tdr1.StanchionType).ToList();

                            if (linq1 == null || linq1.Count() <= 0)
                            {
                                string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Stanchion Size]. StanchionSel(EndType={3}, PipeOD={4:0.0}mm)", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strEndType, _param.PipeOD);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.SizeStatus = "HOLD:StanchionSize_Not_Found";
                            }
                            else
                            {
                                bool blnFound = false;
                                string strStanchionType = "";
                                // Types are tried in order, and the first one whose load row can
                                // carry the sizing load is kept. After the loop, strStanchionType
                                // holds the kept type, or the last type tried when none qualified.
                                foreach (var tdrStanchionSel in linq1)
                                {
                                    strStanchionType = tdrStanchionSel.StanchionType;

                                    // The length checked against the load table is DimA minus the
                                    // stanchion's N dimension. For example, DimA 800 and N 150
                                    // give 650, which matches a load row with LFrom 600 and LTo
                                    // 700; LFrom is exclusive and LTo inclusive. A null DimA gives
                                    // a null length that matches no row.
                                    decimal? deLA1 = _param.DimA - tdrStanchionSel.N;

                                    CatalogDataSet.StanchionLoadRow tdrStanchionLoad = _tdsCatalog.StanchionLoad.FirstOrDefault(tdr1 =>
                                    {
                                        // スタンションタイプで絞込み
                                        if (tdr1.StanchionType == tdrStanchionSel.StanchionType
                                            && tdr1.LFrom < deLA1 && deLA1 <= tdr1.LTo)
                                            return true;
                                        else
                                            return false;
                                    });

                                    // The load test uses a lifted nullable comparison, so a null
                                    // sizing load never passes and every type is skipped.
                                    if (tdrStanchionLoad != null && deSizingLoad <= tdrStanchionLoad.MaxLoad)
                                    {
                                        blnFound = true;
                                    }
                                    if (blnFound) break;
                                }

                                // Processing continues even when no type qualified. The last type
                                // tried is still looked up below and its sizes are written, but
                                // the HOLD status set here is kept by the prefix check before "OK"
                                // is assigned. The message quotes the design load converted to the
                                // display unit.
                                if (!blnFound)
                                {
                                    string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Stanchion Size]. (EndType={3}, PipeOD={4:0.0}mm, DimA={5}, Load={6})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strEndType, _param.PipeOD, Value.FormatUnit(_param.DimA, "mm", _strLengthUnit, _strLengthFormat), Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat));
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.SizeStatus = "HOLD:StanchionSize_Not_Found";
                                }

                                // The stanchion type row supplies two sizes. The dummy pipe size
                                // becomes the item's Size, and the plate size becomes Size2, which
                                // the matching end plate item reads.
                                CatalogDataSet.StanchionTypeRow tdrStanchionType = _tdsCatalog.StanchionType.FindByStanchionType(strStanchionType);

                                if (tdrStanchionType == null)
                                {
                                    string strMessage = string.Format("[{0}] {1} ({2}) : Could not find [Stanchion Type]. (EndType={3}, PipeOD={4:0.0}mm, DimA={5}, Load={6}, StanchionType={7})", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode, strEndType, _param.PipeOD, Value.FormatUnit(_param.DimA, "mm", _strLengthUnit, _strLengthFormat), Value.FormatUnit(misr.DesignLoad, "kgf", _strLoadUnit, _strLoadFormat), strStanchionType);
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.SizeStatus = "HOLD:StanchionSize_Not_Found";
                                }
                                else
                                {
                                    bomItem.Size = tdrStanchionType.DummyPipeSize;
                                    bomItem.StanchionType = strStanchionType;
                                    bomItem.Size2 = tdrStanchionType.PlateSize;
                                    // Keeps a HOLD or ERR status already set on this item, such as
                                    // the one from the failed load search above, instead of
                                    // replacing it with "OK".
                                    if(!bomItem.SizeStatus.StartsWith("ERR:") && !bomItem.SizeStatus.StartsWith("HOLD:"))
                                        bomItem.SizeStatus = "OK";
                                }
                            }
                        }
                        else if (bomItem.SelCode == "*END_PLT_ST" || bomItem.SelCode == "*END_PLT_EL")
                        {
                            // 先端板
                            string strDummyPipeSelCode = bomItem.SelCode == "*END_PLT_ST" ? "*DMY_PIPE_ST" : "*DMY_PIPE_EL";

                            // Straight end plates pair with *DMY_PIPE_ST and elbow plates with
                            // *DMY_PIPE_EL; the first BOM item with that SelCode is used. Within
                            // this method, Size2 is set only in the dummy pipe branch. So the
                            // plate resolves in the same pass only when its dummy pipe comes
                            // earlier in BOMItems.
                            BOMItem biDummyPipe = misr.BOMItems.FirstOrDefault(itm1 => itm1.SelCode == strDummyPipeSelCode);
                            if (biDummyPipe == null)
                            {
                                string strMessage = string.Format("[{0}] {1} ({2}) : Dummy pipe not found in BOM.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                misr.AddMessage(strMessage);
                                misr.AddLog(strMessage);
                                bomItem.SizeStatus = "HOLD:DummyPipe_Not_Found_In_BOM";
                            }
                            else
                            {
                                // An empty Size2 means the paired dummy pipe has no plate size
                                // yet, for example because its stanchion type row was not found.
                                if(string.IsNullOrWhiteSpace(biDummyPipe.Size2))
                                { 
                                    string strMessage = string.Format("[{0}] {1} ({2}) : Dummy pipe not determined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                                    misr.AddMessage(strMessage);
                                    misr.AddLog(strMessage);
                                    bomItem.SizeStatus = "HOLD:DummyPipeSize_Not_Determined";
                                }
                                else
                                {
                                    bomItem.Size = biDummyPipe.Size2;
                                    bomItem.SizeStatus = "OK";
                                }
                            }
                        }
                    }
                    else
                    {
                        // Size expressions must match one of the texts above exactly, including
                        // braces and brackets. Any other value, including a null or empty one, is
                        // held as undefined.
                        string strMessage = string.Format("[{0}] {1} ({2}) : [Size Expression] not defined.", bomItem.PartNo, bomItem.ModelCode, bomItem.SelCode);
                        misr.AddMessage(strMessage);
                        misr.AddLog(strMessage);
                        bomItem.SizeStatus = "HOLD:SizeExpr_Not_Defined";
                    }
                }
            }
        }
    }
}
