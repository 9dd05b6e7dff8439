namespace BELLANIX.JALBEVAN.CatalogData
{
    /// <summary>
    /// Installation type category; the names of the first six are the InstTypeCategory codes of
    /// the catalog. The others are the names some forms use for the same categories.
    /// </summary>
    public enum InstTypeCategory
    {
        VS,
        CS,
        SN,
        ST,
        RG,
        UD,

        VariableSupport = VS,
        ConstantSupport = CS,
        HydraulicSnubber = SN,
        Spring = ST,
        VSPRING = VS,
        CSPRING = CS,
        SNUBBER = SN,
        SNB = SN,
        RS = RG
    }

    /// <summary>
    /// Which load the design load is: the others are names some forms use for the same two.
    /// </summary>
    public enum LoadType
    {
        HotLoad,
        ColdLoad,

        Hot = HotLoad,
        Cold = ColdLoad,
        HOT_LOAD = HotLoad,
        COLD_LOAD = ColdLoad
    }

    /// <summary>
    /// Pipe material type, as PipeMatl.MatlType holds it.
    /// </summary>
    public enum MaterialType
    {
        C,
        A,
        S
    }

    /// <summary>
    /// Unit kinds, as UnitPrecision.UnitType holds them.
    /// </summary>
    public enum UnitType
    {
        Load,
        Length,
        Movement,
        Temperature,
        Weight
    }
}
