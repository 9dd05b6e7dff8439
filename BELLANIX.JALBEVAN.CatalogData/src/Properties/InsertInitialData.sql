-- Initial catalog data: made-up but consistent rows. Every installation type category that item
-- selection handles has one type (VS-A, CS-A, SN-A, ST-A, RG-A, UD-A) with the rows its
-- selection reads. Lengths are in mm, loads in kgf, weights in kg, temperatures in Celsius.

INSERT INTO [Const] ([Const_UniqueNo], [CSMinTrvlMarginPercent], [CSMinTrvlMarginLength], [AdjustableLength]) VALUES (1, 20, 25, 50);

INSERT INTO [UnitPrecision] ([UnitType], [UnitName], [DecimalPlaces]) VALUES
('Load','kgf',0), ('Load','N',0), ('Load','kN',2), ('Load','lbf',0),
('Length','mm',0), ('Length','in',2),
('Movement','mm',1), ('Movement','in',2),
('Temperature','Celsius',0), ('Temperature','Fahrenheit',0),
('Weight','kg',1), ('Weight','lb',1),
('Pressure','kgf/cm^2',1), ('Pressure','bar',1), ('Pressure','psi',0);

INSERT INTO [PipeSize] ([PipeSizeCode], [DN], [NPS], [A], [B], [OutDiameter]) VALUES
('50','50','2"','50A','2B',60.3), ('80','80','3"','80A','3B',88.9), ('100','100','4"','100A','4B',114.3),
('150','150','6"','150A','6B',168.3), ('200','200','8"','200A','8B',219.1), ('250','250','10"','250A','10B',273.0);

INSERT INTO [PipeMatl] ([MatlSpec], [MatlType]) VALUES ('A106 Gr.B','C'), ('A335 P11','A'), ('A312 TP304','S');

INSERT INTO [InstTypeCategory] ([InstTypeCategoryCode], [InstTypeCategoryName], [DisplayOrder]) VALUES
('VS','Variable Spring',1), ('CS','Constant Spring',2), ('SN','Snubber',3), ('ST','Spring Strut',4), ('RG','Rigid Support',5), ('UD','User Defined',6);

-- The images are blank 160x128 placeholders.
INSERT INTO [InstType] ([InstTypeCode], [InstTypeCategoryCode], [InputVarReq], [InputDimA], [InputDimB], [InputDimCC], [InputElbowRadius], [InputDummyPipeSize], [LoadFactor], [BorderName], [InstTypeImageHolder]) VALUES
('VS-A','VS','Required','Required','N/A','N/A','N/A','N/A',1.0,'Border',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082'),
('CS-A','CS','N/A','Optional','N/A','N/A','N/A','N/A',1.0,'Border',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082'),
('SN-A','SN','N/A','Required','N/A','N/A','N/A','N/A',1.0,'Border-SN',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082'),
('ST-A','ST','N/A','Required','N/A','N/A','N/A','N/A',1.0,'Border',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082'),
('RG-A','RG','N/A','Required','N/A','N/A','N/A','N/A',1.0,'Border',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082'),
('UD-A','UD','N/A','N/A','N/A','N/A','N/A','N/A',1.0,'Border',X'89504E470D0A1A0A0000000D49484452000000A00000008008020000000301F54C000000D34944415478DAEDD1010D000000C220FB97D61E8E4738A9AE8B0580055880055880055880010BB0000BB0000BB000031660011660011660011660C0022CC0022CC0022CC080055880055880055880010BB0000BB0000BB0000B3060011660011660011660C0022CC0022CC0022CC0800558800558800558800518B0000BB0000BB0000B306001166001166001166001062CC0022CC0022CC0020C58800558800558800518B0000BB0000BB0000BB00003166001166001166001062CC0022CC0022CC0020C588005588005588005588001EBA301BC371E02DC7D97840000000049454E44AE426082');

INSERT INTO [ModelTypeDef] ([SelCode], [ItemDesc], [Prefix], [ModelCode], [ModelExpr], [SizeExpr], [SpecURL]) VALUES
('*VS_A','Variable Spring Hanger Type A','','','{VSSeries}','{VSSizeNo}',''),
('*CS_V_A','Constant Spring Hanger Type A','','CSV','','{CSSizeNo}',''),
('*SN_H_FA','Snubber','','SNH','','{SNSizeNo}-{RatedStroke}',''),
('*SS_A','Spring Strut Type A','','SSA','','{STSizeNo}',''),
('*RD_BR','Hanger Rod','','RDBR','','{RodSize}',''),
('*RD_FT','Hanger Rod','','RDFT','','{RodSize}',''),
('*U_BLT','U-Bolt','','UB','','{PipeSize}',''),
('*PSG','Pipe Support Guide','','PSG','','{PipeSize}','');

-- Parts [n] without a Pass 1 dimension take it from VarDim; SuspensionLen feeds the angle check.
INSERT INTO [BOMDef] ([InstTypeCode], [PartNo], [SelCode], [Qty], [AdjustableYN], [AttachedTo]) VALUES
('VS-A',1,'*VS_A',1,'N',NULL), ('VS-A',2,'*RD_BR',1,'Y','VS'),
('CS-A',1,'*CS_V_A',1,'N',NULL),
('SN-A',1,'*SN_H_FA',1,'N',NULL),
('ST-A',1,'*SS_A',1,'N',NULL),
('RG-A',1,'*U_BLT',1,'N',NULL), ('RG-A',2,'*RD_FT',1,'N',NULL),
('UD-A',1,'*PSG',2,'N',NULL);

INSERT INTO [VarDim] ([InstTypeCode], [DimName], [DimExpr]) VALUES
('VS-A','[2]','{DimA} - [1]'),
('SN-A','[1]','{DimA}'),
('ST-A','[1]','{DimA}'),
('RG-A','[2]','{DimA} - [1]');

INSERT INTO [SuspensionLen] ([InstTypeCode], [DimExpr]) VALUES ('VS-A','[1] + [2]');

-- VS: three series per size; the rod size is VSDim "A" of model code "VS".
INSERT INTO [VSSizeSel] ([VSSizeNo], [LoadMin], [LoadMax]) VALUES (5,300,600), (6,500,1000), (7,800,1600);
INSERT INTO [VSSpringRate] ([SeriesCode], [VSSizeNo], [SpringRate]) VALUES
('VSS',5,10), ('VSM',5,5), ('VSL',5,2.5),
('VSS',6,16), ('VSM',6,8), ('VSL',6,4),
('VSS',7,26), ('VSM',7,13), ('VSL',7,6.5);
INSERT INTO [VSDim] ([ModelCode], [VSSizeNo], [DimName], [Value]) VALUES
('VS',5,'A',16), ('VS',6,'A',20), ('VS',7,'A',24),
('VSS',5,'RTO',200), ('VSS',5,'Weight',25), ('VSM',5,'RTO',250), ('VSM',5,'Weight',35.5), ('VSL',5,'RTO',350), ('VSL',5,'Weight',52),
('VSS',6,'RTO',220), ('VSS',6,'Weight',34), ('VSM',6,'RTO',280), ('VSM',6,'Weight',48), ('VSL',6,'RTO',400), ('VSL',6,'Weight',70),
('VSS',7,'RTO',240), ('VSS',7,'Weight',45), ('VSM',7,'RTO',310), ('VSM',7,'Weight',63), ('VSL',7,'RTO',450), ('VSL',7,'Weight',92);

-- CS: sizes by total travel; Factor and J (rod) by size range, weight by size range.
INSERT INTO [CSSizeSel] ([TotTrvl], [CSSizeNo], [Load]) VALUES
(100,10,1000), (100,11,1200), (150,10,950), (150,11,1150), (200,12,1400);
INSERT INTO [CSDimTT] ([ModelCode], [CSSizeNoFrom], [CSSizeNoTo], [TotTrvlFrom], [TotTrvlTo], [DimName], [Value]) VALUES
('CSV',1,20,50,300,'Factor',400);
INSERT INTO [CSDimLd] ([ModelCode], [CSSizeNoFrom], [CSSizeNoTo], [LoadFrom], [LoadTo], [DimName], [Value]) VALUES
('CSV',1,20,0,500,'J',16), ('CSV',1,20,500,1500,'J',20);
INSERT INTO [CSDim] ([ModelCode], [CSSizeNoFrom], [CSSizeNoTo], [DimName], [Value]) VALUES
('CSV',1,10,'Weight',120), ('CSV',11,20,'Weight',150);

-- SN: size by load, rated stroke by design stroke, pin to pin and weight by size.
INSERT INTO [SNSizeSel] ([ValueType], [ValueFrom], [ValueTo], [SNSizeCode], [RatedLoad]) VALUES
('Load',0,1000,'3',1500), ('Load',1000,3000,'6',4000);
INSERT INTO [SNStroke] ([DgnStrokeFrom], [DgnStrokeTo], [RatedStroke], [Usability]) VALUES
(0,80,100,1), (80,180,200,1);

-- ST: strut size by load.
INSERT INTO [STSizeSel] ([SelCode], [STSizeCode], [Load]) VALUES ('*SS_A','ST1',1000), ('*SS_A','ST2',3000);

-- RG: rod size by load and by pipe O.D.; the larger wins.
INSERT INTO [RodSizeSel] ([ValueType], [ValueFrom], [ValueTo], [RodSize]) VALUES
('Load',0,1000,16), ('Load',1000,3000,20), ('PipeOD',0,200,12), ('PipeOD',200,400,16);

INSERT INTO [ItemDim_ModelCode] ([ModelCode], [SizeCode], [DimName], [Value], [MinValue], [MaxValue]) VALUES
('SNH','3-100','PP',600,550,650), ('SNH','3-100','Weight',45,NULL,NULL),
('SNH','3-200','PP',800,700,900), ('SNH','3-200','Weight',58,NULL,NULL),
('SSA','ST1','PP',700,500,900), ('SSA','ST1','Weight',20,NULL,NULL), ('SSA','ST1','F',60,NULL,NULL),
('SSA','ST1','AdjusterThk',20,NULL,NULL), ('SSA','ST1','ExtPipeUnitWeight',3,NULL,NULL),
('SSA','ST2','PP',900,600,1200), ('SSA','ST2','Weight',32,NULL,NULL), ('SSA','ST2','F',70,NULL,NULL),
('SSA','ST2','AdjusterThk',25,NULL,NULL), ('SSA','ST2','ExtPipeUnitWeight',4.5,NULL,NULL),
('RDBR','M16','UnitWeight',1.58,NULL,NULL), ('RDBR','M20','UnitWeight',2.47,NULL,NULL),
('RDFT','M12','UnitWeight',0.89,NULL,NULL), ('RDFT','M16','UnitWeight',1.58,NULL,NULL), ('RDFT','M20','UnitWeight',2.47,NULL,NULL);

INSERT INTO [ItemDim_SelCode] ([SelCode], [SizeCode], [DimName], [Value]) VALUES
('**VS_RD_EN','M16','MinRodLength',200), ('**VS_RD_EN','M20','MinRodLength',250),
('**RD','M12','MinRodLength',150), ('**RD','M16','MinRodLength',150), ('**RD','M20','MinRodLength',200),
('*U_BLT','100','D',130), ('*U_BLT','100','Weight',1.2), ('*U_BLT','150','D',185), ('*U_BLT','150','Weight',1.9),
('*PSG','100','A',150), ('*PSG','100','Weight',3.5), ('*PSG','150','A',200), ('*PSG','150','Weight',5.2);

INSERT INTO [ItemMatl_ModelCode] ([ModelCode], [MatlSpec]) VALUES ('RDBR','SS400'), ('RDFT','SS400');
INSERT INTO [ItemMatl_SelCode] ([SelCode], [PipeMatlType], [MatlSpec]) VALUES
('*U_BLT','*','SS400'), ('*PSG','C','SS400'), ('*PSG','A','SCMV'), ('*PSG','S','STS304');

-- Drawing dimensions of each type, printed at these coordinates.
INSERT INTO [DimTextCoord] ([InstTypeCode], [DimName], [X], [Y], [Angle], [HAlign], [VAlign], [DimExpr], [DimLabel]) VALUES
('VS-A','H',300,300,90,'Center','Middle','[1]',''), ('VS-A','L',340,300,90,'Center','Middle','[1] + [2]',''),
('VS-A','EL1',300,500,0,'Left','Middle','{Elev1}','EL.'),
('CS-A','H',300,300,90,'Center','Middle','[1]',''),
('SN-A','CC',300,300,90,'Center','Middle','[1]',''),
('ST-A','CC',300,300,90,'Center','Middle','[1]',''),
('RG-A','L',300,300,90,'Center','Middle','[1] + [2]',''),
('UD-A','A',300,300,0,'Center','Middle','[1]','');

-- Dimension lines on the type pictures (a row with Pt1x 0 places a text).
INSERT INTO [PicDim] ([InstTypeCode], [Seq], [Desc], [Pt1x], [Pt1y], [Pt2x], [Pt2y], [Angle], [ExtOut], [ExtIn], [S1], [S2], [ST]) VALUES
('VS-A',1,'H',40,20,40,110,0,10,5,0,0,0), ('VS-A',2,'DimA',0,20,0,110,0,10,5,0,0,8),
('CS-A',1,'H',40,20,40,110,0,10,5,0,0,0),
('SN-A',1,'CC',40,20,40,110,0,10,5,0,0,0),
('ST-A',1,'CC',40,20,40,110,0,10,5,0,0,0),
('RG-A',1,'L',40,20,40,110,0,10,5,0,0,0),
('UD-A',1,'A',20,100,140,100,90,10,5,0,0,0);

-- Where the border texts go on the drawing page (A3 landscape points from the top left; EW1-EW2
-- and NS1-NS2 are the ends of the location plan's lines).
INSERT INTO [BorderTextCoord] ([TextLabel], [X], [Y], [Rotation], [HAlign], [VAlign]) VALUES
('Project',40,60,0,'Left','Middle'),
('Owner',40,90,0,'Left','Middle'),
('Contractor',40,120,0,'Left','Middle'),
('Title',40,150,0,'Left','Middle'),
('DwgNo',40,180,0,'Left','Middle'),
('RevNo',40,210,0,'Left','Middle'),
('TagNo',40,240,0,'Left','Middle'),
('SetQty',40,270,0,'Left','Middle'),
('NodeNo',40,300,0,'Left','Middle'),
('IsoDwgNo',40,330,0,'Left','Middle'),
('IsoLineNo',40,360,0,'Left','Middle'),
('ElevationLooking',40,390,0,'Left','Middle'),
('PipeSize',40,420,0,'Left','Middle'),
('PipeMatl',40,450,0,'Left','Middle'),
('InsulThk',40,480,0,'Left','Middle'),
('InsulThkUnit',40,510,0,'Left','Middle'),
('DgnTemp',40,540,0,'Left','Middle'),
('DgnTempUnit',40,570,0,'Left','Middle'),
('DgnPressure',40,600,0,'Left','Middle'),
('DgnPressureUnit',40,630,0,'Left','Middle'),
('DgnLoad_U',260,60,0,'Left','Middle'),
('DgnLoad_D',260,90,0,'Left','Middle'),
('DgnLoad_N',260,120,0,'Left','Middle'),
('DgnLoad_S',260,150,0,'Left','Middle'),
('DgnLoad_E',260,180,0,'Left','Middle'),
('DgnLoad_W',260,210,0,'Left','Middle'),
('DgnLoadUnit',260,240,0,'Left','Middle'),
('ThmlMvt_U',260,270,0,'Left','Middle'),
('ThmlMvt_D',260,300,0,'Left','Middle'),
('ThmlMvt_N',260,330,0,'Left','Middle'),
('ThmlMvt_S',260,360,0,'Left','Middle'),
('ThmlMvt_E',260,390,0,'Left','Middle'),
('ThmlMvt_W',260,420,0,'Left','Middle'),
('PipeMvtUnit',260,450,0,'Left','Middle'),
('MaxMvt_U',260,480,0,'Left','Middle'),
('MaxMvt_D',260,510,0,'Left','Middle'),
('MaxMvt_N',260,540,0,'Left','Middle'),
('MaxMvt_S',260,570,0,'Left','Middle'),
('MaxMvt_E',260,600,0,'Left','Middle'),
('MaxMvt_W',260,630,0,'Left','Middle'),
('HTLoad',480,60,0,'Left','Middle'),
('HTLoadUnit',480,90,0,'Left','Middle'),
('HotLoad',480,120,0,'Left','Middle'),
('HotLoadUnit',480,150,0,'Left','Middle'),
('ColdLoad',480,180,0,'Left','Middle'),
('ColdLoadUnit',480,210,0,'Left','Middle'),
('HotPt',480,240,0,'Left','Middle'),
('HotPtUnit',480,270,0,'Left','Middle'),
('ColdPt',480,300,0,'Left','Middle'),
('ColdPtUnit',480,330,0,'Left','Middle'),
('LoadRange',480,360,0,'Left','Middle'),
('LoadRangeUnit',480,390,0,'Left','Middle'),
('SpringRate',480,420,0,'Left','Middle'),
('SpringRateUnit',480,450,0,'Left','Middle'),
('Variability',480,480,0,'Left','Middle'),
('TotTrvl',480,510,0,'Left','Middle'),
('TotTrvlUnit',480,540,0,'Left','Middle'),
('SNDgnLoad',480,570,0,'Left','Middle'),
('SNDgnLoadUnit',480,600,0,'Left','Middle'),
('SNRatedLoad',480,630,0,'Left','Middle'),
('SNRatedLoadUnit',700,60,0,'Left','Middle'),
('SNStrokeSize',700,90,0,'Left','Middle'),
('SNStrokeSizeUnit',700,120,0,'Left','Middle'),
('SNMvt',700,150,0,'Left','Middle'),
('SNMvtUnit',700,180,0,'Left','Middle'),
('SNHotPt',700,210,0,'Left','Middle'),
('SNHotPtUnit',700,240,0,'Left','Middle'),
('SNColdPt',700,270,0,'Left','Middle'),
('SNColdPtUnit',700,300,0,'Left','Middle'),
('TotalWgt',700,330,0,'Left','Middle'),
('WgtUnit',700,360,0,'Left','Middle'),
('Offset',700,390,0,'Left','Middle'),
('AdjustableLength',700,420,0,'Left','Middle'),
('UpDir',700,450,0,'Left','Middle'),
('DownDir',700,480,0,'Left','Middle'),
('NorthDir',700,510,0,'Left','Middle'),
('SouthDir',700,540,0,'Left','Middle'),
('EastDir',700,570,0,'Left','Middle'),
('WestDir',700,600,0,'Left','Middle'),
('PlanUpDir',700,630,0,'Left','Middle'),
('PlanNorthDir',920,60,0,'Left','Middle'),
('PlanWestDir',920,90,0,'Left','Middle'),
('T1',920,120,0,'Left','Middle'),
('T2',920,150,0,'Left','Middle'),
('S1',920,180,0,'Left','Middle'),
('S2',920,210,0,'Left','Middle'),
('EW1',960,420,0,'Left','Middle'),
('EW2',1160,420,0,'Left','Middle'),
('NS1',950,440,0,'Left','Middle'),
('NS2',950,640,0,'Left','Middle'),
('InstTypeImg',1150,60,0,'Left','Middle'),
('Message',40,780,0,'Left','Middle'),
-- BOM rows (up to 4) and revision rows (up to 3).
('No:1',40,670,0,'Left','Middle'), ('Desc:1',60,670,0,'Left','Middle'), ('ModelSize:1',260,670,0,'Left','Middle'), ('Len:1',400,670,0,'Left','Middle'), ('Matl:1',480,670,0,'Left','Middle'), ('Qty:1',600,670,0,'Left','Middle'), ('UnitWgt:1',660,670,0,'Left','Middle'), ('ItemWgt:1',740,670,0,'Left','Middle'), ('Rmk:1',820,670,0,'Left','Middle'),
('No:2',40,685,0,'Left','Middle'), ('Desc:2',60,685,0,'Left','Middle'), ('ModelSize:2',260,685,0,'Left','Middle'), ('Len:2',400,685,0,'Left','Middle'), ('Matl:2',480,685,0,'Left','Middle'), ('Qty:2',600,685,0,'Left','Middle'), ('UnitWgt:2',660,685,0,'Left','Middle'), ('ItemWgt:2',740,685,0,'Left','Middle'), ('Rmk:2',820,685,0,'Left','Middle'),
('No:3',40,700,0,'Left','Middle'), ('Desc:3',60,700,0,'Left','Middle'), ('ModelSize:3',260,700,0,'Left','Middle'), ('Len:3',400,700,0,'Left','Middle'), ('Matl:3',480,700,0,'Left','Middle'), ('Qty:3',600,700,0,'Left','Middle'), ('UnitWgt:3',660,700,0,'Left','Middle'), ('ItemWgt:3',740,700,0,'Left','Middle'), ('Rmk:3',820,700,0,'Left','Middle'),
('No:4',40,715,0,'Left','Middle'), ('Desc:4',60,715,0,'Left','Middle'), ('ModelSize:4',260,715,0,'Left','Middle'), ('Len:4',400,715,0,'Left','Middle'), ('Matl:4',480,715,0,'Left','Middle'), ('Qty:4',600,715,0,'Left','Middle'), ('UnitWgt:4',660,715,0,'Left','Middle'), ('ItemWgt:4',740,715,0,'Left','Middle'), ('Rmk:4',820,715,0,'Left','Middle'),
('RevNo:1',920,760,0,'Left','Middle'), ('RevDt:1',950,760,0,'Left','Middle'), ('RevDesc:1',1010,760,0,'Left','Middle'), ('Prepared:1',1080,760,0,'Left','Middle'), ('Checked:1',1110,760,0,'Left','Middle'), ('Approved:1',1140,760,0,'Left','Middle'),
('RevNo:2',920,775,0,'Left','Middle'), ('RevDt:2',950,775,0,'Left','Middle'), ('RevDesc:2',1010,775,0,'Left','Middle'), ('Prepared:2',1080,775,0,'Left','Middle'), ('Checked:2',1110,775,0,'Left','Middle'), ('Approved:2',1140,775,0,'Left','Middle'),
('RevNo:3',920,790,0,'Left','Middle'), ('RevDt:3',950,790,0,'Left','Middle'), ('RevDesc:3',1010,790,0,'Left','Middle'), ('Prepared:3',1080,790,0,'Left','Middle'), ('Checked:3',1110,790,0,'Left','Middle'), ('Approved:3',1140,790,0,'Left','Middle');
