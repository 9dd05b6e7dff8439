-- Schema of a new project file (<ProjectNo>.udasproj); ProjectDataSet runs it when the file does not exist yet.
CREATE TABLE [Project] (
    [ProjectSerialNo] INTEGER PRIMARY KEY,
    [ProjectNo] TEXT NOT NULL,
    [ProjectName] TEXT,
    [Owner] TEXT,
    [Contractor] TEXT,
    [LoadUnit] TEXT,
    [LengthUnit] TEXT,
    [TemperatureUnit] TEXT,
    [PressureUnit] TEXT,
    [ItemWeightUnit] TEXT,
    [EWDir] TEXT,
    [NSDir] TEXT,
    [UDDir] TEXT,
    [DefaultLoadType] TEXT,
    [VariabilityPercent] NUMERIC,
    [PermissibleAngle] NUMERIC,
    [MaxRodLength] TEXT
);

CREATE TABLE [PipeMatl] (
    [PipeMatl_SerialNo] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MatlSpec] TEXT,
    [MatlType] TEXT
);

-- One row per drawing revision; the revisions of a tag share its TagID.
CREATE TABLE [Drawing] (
    [TagSerialNo] INTEGER PRIMARY KEY AUTOINCREMENT,
    [TagID] INTEGER NOT NULL,
    [TagNo] TEXT NOT NULL,
    [RevSeqNo] INTEGER NOT NULL,
    [RevNo] TEXT NOT NULL,
    [DwgNo] TEXT,
    [Title] TEXT,
    [RevDate] DATETIME,
    [RevDesc] TEXT,
    [LoadUnit] TEXT NOT NULL,
    [LengthUnit] TEXT NOT NULL,
    [TemperatureUnit] TEXT NOT NULL,
    [PressureUnit] TEXT NOT NULL,
    [ItemWeightUnit] TEXT NOT NULL,
    [PipeSizeType] TEXT,
    [PipeSize] TEXT,
    [OutDiameter] NUMERIC,
    [PipeMatlSpec] TEXT,
    [PipeMatlType] TEXT,
    [InsulThk] NUMERIC,
    [DgnTemp] NUMERIC,
    [DgnPressure] NUMERIC,
    [HydroTestLoad] NUMERIC,
    [NodeNo] TEXT,
    [DgnLoadUp] NUMERIC,
    [DgnLoadDown] NUMERIC,
    [DgnLoadSouth] NUMERIC,
    [DgnLoadNorth] NUMERIC,
    [DgnLoadWest] NUMERIC,
    [DgnLoadEast] NUMERIC,
    [ThmlMoveUp] NUMERIC,
    [ThmlMoveDown] NUMERIC,
    [ThmlMoveSouth] NUMERIC,
    [ThmlMoveNorth] NUMERIC,
    [ThmlMoveWest] NUMERIC,
    [ThmlMoveEast] NUMERIC,
    [MaxMoveUp] NUMERIC,
    [MaxMoveDown] NUMERIC,
    [MaxMoveSouth] NUMERIC,
    [MaxMoveNorth] NUMERIC,
    [MaxMoveWest] NUMERIC,
    [MaxMoveEast] NUMERIC,
    [InstTypeNo] TEXT,
    [VSVarReq] NUMERIC,
    [DimensionA] NUMERIC,
    [DimensionB] NUMERIC,
    [Elevation1] NUMERIC,
    [Elevation2] NUMERIC,
    [IsoDwgNo] TEXT,
    [IsoLineNo] TEXT,
    [PrintLocationYN] TEXT,
    [LocationT1] TEXT,
    [LocationT2] TEXT,
    [LocationEW1] NUMERIC,
    [LocationEW2] NUMERIC,
    [LocationS1] TEXT,
    [LocationS2] TEXT,
    [LocationNS1] NUMERIC,
    [LocationNS2] NUMERIC,
    [VSSeries] TEXT,
    [VSSizeNo] TEXT,
    [VSSpringRate] NUMERIC,
    [VSVariability] NUMERIC,
    [CSTotalTravel] TEXT,
    [CSSizeNo] TEXT,
    [CSHotPoint] NUMERIC,
    [CSColdPoint] NUMERIC,
    [SNRatedLoad] NUMERIC,
    [SNRatedStroke] NUMERIC,
    [HotLoad] NUMERIC,
    [ColdLoad] NUMERIC,
    [HotSettingPos] NUMERIC,
    [ColdSettingPos] NUMERIC,
    [DimCCInput] NUMERIC,
    [DimCCResult] NUMERIC,
    [Message] TEXT,
    [ElbowRadius] TEXT,
    [DummyPipeSizeType] TEXT,
    [DummyPipeSize] TEXT,
    [SNDgnLoad] NUMERIC,
    [SNDgnStroke] NUMERIC,
    [SNHotPoint] NUMERIC,
    [SNColdPoint] NUMERIC,
    [ElevationLooking] TEXT,
    [OffsetSouth] NUMERIC,
    [OffsetNorth] NUMERIC,
    [OffsetWest] NUMERIC,
    [OffsetEast] NUMERIC,
    [OffsetAngleSouth] NUMERIC,
    [OffsetAngleNorth] NUMERIC,
    [OffsetAngleWest] NUMERIC,
    [OffsetAngleEast] NUMERIC,
    [OffsetDistSouth] NUMERIC,
    [OffsetDistNorth] NUMERIC,
    [OffsetDistWest] NUMERIC,
    [OffsetDistEast] NUMERIC,
    [SetQty] INTEGER,
    [Prepared] TEXT,
    [Checked] TEXT,
    [Approved] TEXT
);

-- A new tag (TagID < 0) takes its own serial as TagID.
CREATE TRIGGER [TR_Drawing_NewTagID] AFTER INSERT ON [Drawing] WHEN NEW.[TagID] < 0
BEGIN
    UPDATE [Drawing] SET [TagID] = NEW.[TagSerialNo] WHERE [TagSerialNo] = NEW.[TagSerialNo];
END;

CREATE TABLE [BOM] (
    [TagSerialNo] INTEGER NOT NULL,
    [PartNo] INTEGER NOT NULL,
    [Desc] TEXT,
    [ModelCode] TEXT,
    [Size] TEXT,
    [Dim] NUMERIC,
    [Length] NUMERIC,
    [MatlSpec] TEXT,
    [Qty] NUMERIC,
    [UnitWgt] NUMERIC,
    [TotalWgtHolder] NUMERIC,
    [Remark] TEXT,
    [Status] TEXT
);
CREATE INDEX [IX_BOM_TagSerialNo] ON [BOM] ([TagSerialNo]);

CREATE TABLE [Dim] (
    [TagSerialNo] INTEGER NOT NULL,
    [DimName] TEXT NOT NULL,
    [DimValue] NUMERIC
);
CREATE INDEX [IX_Dim_TagSerialNo] ON [Dim] ([TagSerialNo]);

CREATE VIEW [V_Drawing_TagRev] AS
    SELECT [TagSerialNo], [TagID], [TagNo], [RevSeqNo], [RevNo] FROM [Drawing];

-- The latest revision of each tag (highest RevSeqNo, then the newest serial).
CREATE VIEW [V_Drawing_TagLastRev] AS
    SELECT d.[TagSerialNo], d.[TagID], d.[TagNo], d.[RevSeqNo], d.[RevNo] FROM [Drawing] d
    WHERE d.[TagSerialNo] = (SELECT x.[TagSerialNo] FROM [Drawing] x WHERE x.[TagID] = d.[TagID]
                             ORDER BY x.[RevSeqNo] DESC, x.[TagSerialNo] DESC LIMIT 1);
