/*
 * Selects catalog items for a pipe-support installation. The constructor stores the catalog, the
 * axis direction labels and the limits. SetInstTypeAndUnitsAndParameter must then succeed before
 * selection: it resolves the installation type and its category, records the user's units and
 * display formats, and copies the parameters into internal units (mm, Celsius, kgf).
 * SelectBestItem and SelectAvailableItems check that state, dispatch on the category to
 * per-category selectors, and convert every result field from internal units back to the user's
 * units. A setup failure is recorded in HasError and StatusMessage, and this blocks selection
 * until a later setup call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELLANIX.JALBEVAN.Common;

namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// Item 선정을 수행하는 클래스
    /// </summary>
    public partial class ItemSelectionManager
    {
        // CatalogDataSet 인스턴스
        private CatalogDataSet _tdsCatalog;

        // 선정 대상 INST Type
        private string _strInstTypeCode;
        // 선정 대상 INST Type Row 데이터
        private CatalogDataSet.InstTypeRow _tdrInstType;
        /// <summary>
        /// Raw category code from the InstType row. It is stored together with _neInstTypeCategory,
        /// and only after the code parses to a known enum value.
        /// </summary>
        private string _strInstTypeCategory;
        /// <summary>
        /// Stays null until a setup call parses the category. Both selection methods switch on this
        /// value.
        /// </summary>
        private InstTypeCategory? _neInstTypeCategory;

        // 배관 주방향 설정
        private string _strEDir;
        /// <summary>
        /// Like _strEDir, these hold the part before the first '/' of the north-south and up-down
        /// constructor arguments.
        /// </summary>
        private string _strNDir;
        private string _strUDir;

        // 최대 수평 이동각도
        private decimal? _ndPermissibleAngle;
        // Max Rod Length
        private decimal? _ndMaxRodLength;

        // 계산에 사용될 단위들 (길이)
        private string _strLoadUnit;
        /// <summary>
        /// The movement unit is always the same as the length unit, because setup assigns both from
        /// lengthUnit.
        /// </summary>
        private string _strLengthUnit;
        private string _strMovementUnit;
        private string _strTemperatureUnit;
        private string _strWeightUnit;
        /// <summary>
        /// Built during setup as "load/movement". For example, load kgf and length mm give
        /// "kgf/mm".
        /// </summary>
        private string _strSpringRateUnit;

        // 길이 단위에 대한 소숫점 이하 자리수
        private int _nLengthDecimalPlaces;
        // 출력 문자열 포멧
        private string _strLoadFormat;
        private string _strLengthFormat;
        private string _strMovementFormat;
        private string _strTemperatureFormat;
        private string _strWeightFormat;
        /// <summary>
        /// The other formats come from the catalog's decimal places for each unit, but the spring
        /// rate format is fixed at two decimals.
        /// </summary>
        private string _strSpringRateFormat;

        // 선정 파라미터
        private ItemSelectionParameter _param;

        // 선정 결과
        private ItemSelectionResult _isr;
        // 선정 결과를 반환
        public ItemSelectionResult SelectionResult
        {
            get { return new ItemSelectionResult(); }
        }

        // 상태 관련 필드
        private bool _bHasError;
        private string _strStatusMessage;
        /// <summary>
        /// Set after a failed setup call and cleared at the start of the next one. While it is set,
        /// both selection methods return only a log entry.
        /// </summary>
        public bool HasError
        {
            get { return _bHasError; }
        }
        public string StatusMessage
        {
            get { return _strStatusMessage; }
        }

        /// <summary>
        /// ItemSelectionManager 클래스 생성자
        /// </summary>
        /// <param name="catalogDataSet">Catalog 메모리 버전</param>
        /// <param name="ewDir"></param>
        /// <param name="nsDir"></param>
        /// <param name="udDir"></param>
        /// <param name="permissibleAngle"></param>
        public ItemSelectionManager(
            CatalogDataSet catalogDataSet,
            string ewDir,
            string nsDir,
            string udDir,
            decimal? permissibleAngle,
            decimal? maxRodLength
            )
        {
            // Catalog 메모리 버전 할당
            _tdsCatalog = catalogDataSet;

            // 배관 주방향 설정
            _strEDir = "+X";
            _strNDir = "+Y";
            _strUDir = "+Z";

            string[] strTemp;

            // Only the first '/'-separated part is kept, so "+X/-X" stores "+X" and a value
            // without '/' is stored whole. A null argument throws NullReferenceException.
            strTemp = ewDir.Split(@"/".ToCharArray());
            if (strTemp.Length >= 1)
            {
                _strEDir = strTemp[0];
            }

            strTemp = nsDir.Split(@"/".ToCharArray());
            if (strTemp.Length >= 1)
            {
                _strNDir = strTemp[0];
            }

            strTemp = udDir.Split(@"/".ToCharArray());
            if (strTemp.Length >= 1)
            {
                _strUDir = strTemp[0];
            }

            // 최대 수평 이동각도
            _ndPermissibleAngle = permissibleAngle;

            // Max Rod Length
            _ndMaxRodLength = maxRodLength;

            // 기본 결과 클래스 생성
            _param = new ItemSelectionParameter();
            // _param is created once here, and each successful setup call refills it field by
            // field rather than replacing it.
            _isr = new ItemSelectionResult();
        }

        /// <summary>
        /// Error Status 설정
        /// </summary>
        /// <param name="statusMessage"></param>
        private void SetErrorStatus(string statusMessage)
        {
            // Earlier setup fields are not cleared here. The flag alone makes the selection
            // methods refuse to run.
            _bHasError = true;
            _strStatusMessage = statusMessage;
        }
        /// <summary>
        /// Error Status 리셋
        /// </summary>
        private void ResetErrorStatus()
        {
            // Runs at the start of every setup call, so an old error is cleared even when the new
            // call fails later with a different message.
            _bHasError = false;
            _strStatusMessage = "";
        }

        /// <summary>
        /// Item 선정에 사용될 Installation Type, 단위, Parameter를 설정하는 함수
        /// </summary>
        /// <param name="instTypeCode">Installation Type Code</param>
        /// <param name="lengthUnit">길이 단위</param>
        /// <param name="temperatureUnit">온도 단위</param>
        /// <param name="weightUnit">무게 단위</param>
        /// <param name="param">선정 파라미터</param>
        /// <returns>Boolean (성공/실패)</returns>
        public bool SetInstTypeAndUnitsAndParameter(
            string instTypeCode,
            string loadUnit,
            string lengthUnit,
            string temperatureUnit,
            string weightUnit,
            ItemSelectionParameter param
            )
        {
            ResetErrorStatus();

            // 설정값 할당
            CatalogDataSet.InstTypeRow tdrInstType = _tdsCatalog.InstType.FindByInstTypeCode(instTypeCode);
            // When the code is missing from the catalog, fields from any earlier successful call
            // stay in place, but the error flag blocks selection.
            if (tdrInstType == null)
            {
                string strStatus = string.Format("Catalog misconfiguration : [Installation Type] not found. ({0})", instTypeCode);
                SetErrorStatus(strStatus);
                return false;
            }

            // The type code and row are stored before the category check. A later category failure
            // therefore leaves them updated while the category fields keep their old values.
            _strInstTypeCode = instTypeCode;
            _tdrInstType = tdrInstType;

            // ToEnum yields null for a category code that has no InstTypeCategory member, and that
            // case is reported as a catalog misconfiguration.
            InstTypeCategory? neInstTypeCategory = tdrInstType.InstTypeCategoryCode.ToEnum<InstTypeCategory>();
            if (!neInstTypeCategory.HasValue)
            {
                string strStatus = string.Format("Catalog misconfiguration : Unsupported [Installation Type Category] specified. ({0})",
                    tdrInstType.InstTypeCategoryCode);
                SetErrorStatus(strStatus);
                return false;
            }

            _strInstTypeCategory = tdrInstType.InstTypeCategoryCode;
            _neInstTypeCategory = neInstTypeCategory;

            _strLoadUnit = loadUnit;
            _strLengthUnit = lengthUnit;
            _strMovementUnit = lengthUnit;
            _strTemperatureUnit = temperatureUnit;
            _strWeightUnit = weightUnit;
            // With load kgf and length mm this gives "kgf/mm", the unit that VSSpringRate is
            // converted into on output.
            _strSpringRateUnit = string.Format("{0}/{1}", _strLoadUnit, _strMovementUnit);

            // 소숫점 이하 자리수
            _nLengthDecimalPlaces = (int)_tdsCatalog.UnitPrecision.FindByUnitTypeUnitName("Length", _strLengthUnit).DecimalPlaces;

            // 출력 문자열 포멧 계산하기
            _strLoadFormat = _tdsCatalog.UnitPrecision.FindByUnitTypeUnitName("Load", _strLoadUnit).DecimalPlaces.NumberFormat();
            // Precondition: UnitPrecision must hold a row for each of Length, Load, Movement,
            // Temperature and Weight with the given unit names, because each lookup result is
            // dereferenced directly. The length format reuses the decimal places already read
            // above.
            _strLengthFormat = ((long)_nLengthDecimalPlaces).NumberFormat();
            _strMovementFormat = _tdsCatalog.UnitPrecision.FindByUnitTypeUnitName("Movement", _strMovementUnit).DecimalPlaces.NumberFormat();
            _strTemperatureFormat = _tdsCatalog.UnitPrecision.FindByUnitTypeUnitName("Temperature", _strTemperatureUnit).DecimalPlaces.NumberFormat();
            _strWeightFormat = _tdsCatalog.UnitPrecision.FindByUnitTypeUnitName("Weight", _strWeightUnit).DecimalPlaces.NumberFormat();
            // Spring rate output always uses two decimals, whatever the load and movement units
            // are.
            _strSpringRateFormat = "0.00";

            // 기본적으로 mm 로 단위 설정하여 연산하기
            _param.PipeSizeCode = param.PipeSizeCode;
            _param.PipeSize = param.PipeSize;
            _param.PipeOD = param.PipeOD;
            _param.PipeMatlType = param.PipeMatlType;
            // Measured quantities are converted from the user's units into mm, Celsius or kgf so
            // that all selection arithmetic works in one unit system. Codes, sizes and series or
            // size numbers are copied as given.
            _param.InsulThk = param.InsulThk.ConvertUnit(_strLengthUnit, "mm");
            _param.DgnTemp = param.DgnTemp.ConvertUnit(_strTemperatureUnit, "Celsius");
            _param.HydroLoad = param.HydroLoad.ConvertUnit(_strLoadUnit, "kgf");
            _param.LoadType = param.LoadType;
            _param.DgnLoad = param.DgnLoad.ConvertUnit(_strLoadUnit, "kgf");
            // Movement values are converted from the movement unit, which equals the length unit,
            // so they start from the same unit as the dimensions.
            _param.ThmlMvt = param.ThmlMvt.ConvertUnit(_strMovementUnit, "mm");
            _param.MaxMvt = param.MaxMvt.ConvertUnit(_strMovementUnit, "mm");
            _param.Offset = param.Offset.ConvertUnit(_strMovementUnit, "mm");
            _param.InstTypeCode = param.InstTypeCode;
            _param.VSVarReq = param.VSVarReq;
            _param.DimA = param.DimA.ConvertUnit(_strLengthUnit, "mm");
            _param.DimB = param.DimB.ConvertUnit(_strLengthUnit, "mm");
            _param.EL1 = param.EL1.ConvertUnit(_strLengthUnit, "mm");
            _param.EL2 = param.EL2.ConvertUnit(_strLengthUnit, "mm");
            // ElbowRadius and the dummy pipe size, code and OD are copied without unit conversion,
            // as are PipeSize and PipeOD above.
            _param.ElbowRadius = param.ElbowRadius;
            _param.DummyPipeSizeCode = param.DummyPipeSizeCode;
            _param.DummyPipeSize = param.DummyPipeSize;
            _param.DummyPipeOD = param.DummyPipeOD;
            _param.VSSeries = param.VSSeries;
            _param.VSSizeNo = param.VSSizeNo;
            _param.CSTT = param.CSTT;
            _param.CSSizeNo = param.CSSizeNo;
            _param.DimCC = param.DimCC.ConvertUnit(_strLengthUnit, "mm");

            // 정상처리되었다
            return true;
        }

        /// <summary>
        /// 적합한 Item 을 선정하는 메서드
        /// </summary>
        /// <returns></returns>
        public ItemSelectionResult SelectBestItem(bool usingSpecifiedSize = false)
        {
            // Each call builds and returns its own result object.
            ItemSelectionResult isr = new ItemSelectionResult();

            // Both guards return before any unit conversion, leaving only a log line in the
            // result.
            if (string.IsNullOrWhiteSpace(_strInstTypeCode))
            {
                string strStatus = string.Format("[Installation Type] not specified.");
                isr.AddLog(strStatus);

                return isr;
            }

            // Checked after the type code. A first setup call that fails on the type lookup leaves
            // the code empty and is reported as "not specified", while any later failure is
            // reported as error status.
            if (_bHasError)
            {
                string strStatus = string.Format("Item selection manager is in error status.");
                isr.AddLog(strStatus);

                return isr;
            }

            isr.AddLog("Item selection started.");
            isr.AddLog(string.Format("[Installation Type Category] = {0}", _neInstTypeCategory));
            isr.AddLog(string.Format("[Installation Type] = {0}", _strInstTypeCode));

            // 우선 결과 클래스 줄력 변수를 초기화한다.
            bool bSelectStatus = false;

            // Only the VS and CS selectors receive usingSpecifiedSize; the other categories ignore
            // it. Each selector receives isr and reports success through its return value.
            switch (_neInstTypeCategory)
            {
                case InstTypeCategory.VS:
                    bSelectStatus = SelectVS(isr, usingSpecifiedSize);
                    break;
                case InstTypeCategory.CS:
                    bSelectStatus = SelectCS(isr, usingSpecifiedSize);
                    break;
                case InstTypeCategory.SN:
                    bSelectStatus = SelectSN(isr);
                    break;
                case InstTypeCategory.ST:
                    bSelectStatus = SelectST(isr);
                    break;
                case InstTypeCategory.RG:
                    bSelectStatus = SelectRG(isr);
                    break;
                case InstTypeCategory.UD:
                    bSelectStatus = SelectUD(isr);
                    break;
            }

            // The determination steps run in this fixed order, and only when both the category
            // selector and PrepareBOMItems succeed. Each step receives the same isr.
            if (bSelectStatus)
            {
                // 이후 작업을 실행
                if (PrepareBOMItems(isr))
                {
                    // Model Code 를 결정하기
                    DetermineModelCode(isr);

                    // Item Size 를 결정하기
                    DetermineItemSize(isr);

                    // Item Dim 을 결정하기
                    DetermineItemDim(isr);

                    // Item Material Spec 을 결정하기
                    DetermineItemMatlSpec(isr);

                    // Item Weight 를 결정하기
                    DetermineItemWgt(isr);

                    // 각종 Dimension 을 평가하기
                    EvaluateDims(isr);

                    // FinalCheck runs last, after the dimensions have been evaluated.
                    FinalCheck(isr);
                }
            }

            // 계산된 결과를 사용자 단위로 변환한다.
            foreach (BOMItem bi in isr.BOMItems)
            {
                // Back-conversion to user units runs whether or not selection succeeded, so a
                // partly filled result is still reported in user units. BOM weights are treated
                // internally as kg.
                bi.Dim = bi.Dim.ConvertUnit("mm", _strLengthUnit);
                bi.Length = bi.Length.ConvertUnit("mm", _strLengthUnit);
                bi.UnitWgt = bi.UnitWgt.ConvertUnit("kg", _strWeightUnit);
            }

            isr.ColdLoad = isr.ColdLoad.ConvertUnit("kgf", _strLoadUnit);
            isr.ColdSettingPos = isr.ColdSettingPos.ConvertUnit("mm", _strMovementUnit);
            isr.CSActualTravel = isr.CSActualTravel.ConvertUnit("mm", _strMovementUnit);
            isr.CSTableLoad = isr.CSTableLoad.ConvertUnit("kgf", _strLoadUnit);
            isr.DesignLoad = isr.DesignLoad.ConvertUnit("kgf", _strLoadUnit);
            isr.DesignStroke = isr.DesignStroke.ConvertUnit("mm", _strMovementUnit);
            isr.DimCC = isr.DimCC.ConvertUnit("mm", _strLengthUnit);
            foreach (DimElement de in isr.DimElements)
            {
                if (de.Value.HasValue)
                {
                    // Nullable dimension values are converted through decimal and then back to
                    // double. Null values are left null.
                    de.Value = ((decimal)de.Value).ConvertUnit("mm", _strLengthUnit).ToDouble();
                }
            }
            isr.HotLoad = isr.HotLoad.ConvertUnit("kgf", _strLoadUnit);
            isr.HotSettingPos = isr.HotSettingPos.ConvertUnit("mm", _strMovementUnit);
            // Offset distances in all four directions use the movement unit.
            isr.OffsetDist.S = isr.OffsetDist.S.ConvertUnit("mm", _strMovementUnit);
            isr.OffsetDist.N = isr.OffsetDist.N.ConvertUnit("mm", _strMovementUnit);
            isr.OffsetDist.W = isr.OffsetDist.W.ConvertUnit("mm", _strMovementUnit);
            isr.OffsetDist.E = isr.OffsetDist.E.ConvertUnit("mm", _strMovementUnit);
            isr.RatedLoad = isr.RatedLoad.ConvertUnit("kgf", _strLoadUnit);
            isr.RatedStroke = isr.RatedStroke.ConvertUnit("mm", _strMovementUnit);
            isr.SNColdPoint3D = isr.SNColdPoint3D.ConvertUnit("mm", _strLengthUnit);
            isr.SNThmlMvt3D = isr.SNThmlMvt3D.ConvertUnit("mm", _strMovementUnit);
            isr.VSMovement = isr.VSMovement.ConvertUnit("mm", _strMovementUnit);
            // The spring rate goes from kgf/mm to the load/movement unit string built during
            // setup.
            isr.VSSpringRate = isr.VSSpringRate.ConvertUnit("kgf/mm", _strSpringRateUnit);

            return isr;
        }

        /// <summary>
        /// Returns every candidate result. The first entry always exists and carries the start logs
        /// or the guard message.
        /// </summary>
        public ItemSelectionResult[] SelectAvailableItems()
        {
            // 결과를 반환할 리스트
            List<ItemSelectionResult> lst = new List<ItemSelectionResult>();

            // 우선 결과 클래스 줄력 변수를 초기화한다.
            ItemSelectionResult isrFirst = new ItemSelectionResult();
            // Added before the guards, so the returned array always has at least this entry.
            lst.Add(isrFirst);

            if (string.IsNullOrWhiteSpace(_strInstTypeCode))
            {
                string strStatus = string.Format("[Installation Type] not specified.");
                isrFirst.AddLog(strStatus);

                return lst.ToArray();
            }

            if (_bHasError)
            {
                string strStatus = string.Format("Item selection manager is in error status.");
                isrFirst.AddLog(strStatus);

                return lst.ToArray();
            }

            isrFirst.AddLog("Item selection started.");
            isrFirst.AddLog(string.Format("[Installation Type Category] = {0}", _neInstTypeCategory));
            isrFirst.AddLog(string.Format("[Installation Type] = {0}", _strInstTypeCode));

            // Only the VS and CS categories pass the list on to add candidates. For any other
            // category, the array holds just the log entry.
            switch (_neInstTypeCategory)
            {
                case InstTypeCategory.VS:
                    SelectAvailableVS(lst);
                    break;
                case InstTypeCategory.CS:
                    SelectAvailableCS(lst);
                    break;
            }

            // 계산된 결과를 사용자 단위로 변환한다.
            foreach (ItemSelectionResult isr in lst)
            {
                // The same back-conversion as in SelectBestItem is applied to every entry,
                // including the log-only first one.
                foreach (BOMItem bi in isr.BOMItems)
                {
                    bi.Dim = bi.Dim.ConvertUnit("mm", _strLengthUnit);
                    bi.Length = bi.Length.ConvertUnit("mm", _strLengthUnit);
                    bi.UnitWgt = bi.UnitWgt.ConvertUnit("kg", _strWeightUnit);
                }

                isr.ColdLoad = isr.ColdLoad.ConvertUnit("kgf", _strLoadUnit);
                isr.ColdSettingPos = isr.ColdSettingPos.ConvertUnit("mm", _strMovementUnit);
                isr.CSActualTravel = isr.CSActualTravel.ConvertUnit("mm", _strMovementUnit);
                isr.CSTableLoad = isr.CSTableLoad.ConvertUnit("kgf", _strLoadUnit);
                isr.DesignLoad = isr.DesignLoad.ConvertUnit("kgf", _strLoadUnit);
                isr.DesignStroke = isr.DesignStroke.ConvertUnit("mm", _strMovementUnit);
                isr.DimCC = isr.DimCC.ConvertUnit("mm", _strLengthUnit);
                foreach (DimElement de in isr.DimElements)
                {
                    if (de.Value.HasValue)
                    {
                        de.Value = ((decimal)de.Value).ConvertUnit("mm", _strLengthUnit).ToDouble();
                    }
                }
                isr.HotLoad = isr.HotLoad.ConvertUnit("kgf", _strLoadUnit);
                isr.HotSettingPos = isr.HotSettingPos.ConvertUnit("mm", _strMovementUnit);
                isr.OffsetDist.S = isr.OffsetDist.S.ConvertUnit("mm", _strMovementUnit);
                isr.OffsetDist.N = isr.OffsetDist.N.ConvertUnit("mm", _strMovementUnit);
                isr.OffsetDist.W = isr.OffsetDist.W.ConvertUnit("mm", _strMovementUnit);
                isr.OffsetDist.E = isr.OffsetDist.E.ConvertUnit("mm", _strMovementUnit);
                isr.RatedLoad = isr.RatedLoad.ConvertUnit("kgf", _strLoadUnit);
                isr.RatedStroke = isr.RatedStroke.ConvertUnit("mm", _strMovementUnit);
                isr.SNColdPoint3D = isr.SNColdPoint3D.ConvertUnit("mm", _strLengthUnit);
                isr.SNThmlMvt3D = isr.SNThmlMvt3D.ConvertUnit("mm", _strMovementUnit);
                isr.VSMovement = isr.VSMovement.ConvertUnit("mm", _strMovementUnit);
                isr.VSSpringRate = isr.VSSpringRate.ConvertUnit("kgf/mm", _strSpringRateUnit);
            }

            return lst.ToArray();
        }

        /// <summary>
        /// Returns the larger of two optional loads, tagged "Up" or "Down", or null when both are
        /// missing. For example, up 120 and down 80 give ("Up", 120), while equal loads of 100 give
        /// ("Down", 100) because only a strictly greater up load wins.
        /// </summary>
        private Tuple<string, decimal> FindHeavierLoad(decimal? upLoad, decimal? downLoad)
        {
            Tuple<string, decimal> result = null;

            if ((upLoad.HasValue || downLoad.HasValue))
            {
                if (upLoad.HasValue && !downLoad.HasValue)
                {
                    result = new Tuple<string, decimal>("Up", upLoad.Value);
                }
                else if (!upLoad.HasValue && downLoad.HasValue)
                {
                    result = new Tuple<string, decimal>("Down", downLoad.Value);
                }
                else
                {
                    // Both values exist here, because the outer check excluded the case where both
                    // are missing and the branches above handled the one-sided cases.
                    if (upLoad.Value > downLoad.Value)
                    {
                        result = new Tuple<string, decimal>("Up", upLoad.Value);
                    }
                    else
                    {
                        result = new Tuple<string, decimal>("Down", downLoad.Value);
                    }
                }
            }

            return result;
        }
    }
}
