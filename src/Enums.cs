namespace PrizmViewerConfig
{
    /// <summary>
    /// How a Param's value is held and edited.
    /// </summary>
    public enum paramDataTypeToUse
    {
        Integer,
        OnePlaceDecimal,
        TwoPlacesDecimal,
        ThreePlacesDecimal,
        StringList
    }

    /// <summary>
    /// The editor the main window opens for a Param.
    /// </summary>
    public enum UIViewPanelType
    {
        NumberInput,
        MenuList,
        ToolbarList,
        NumericTextBox
    }

    public enum UIViewAnnotPanelType
    {
        EditgeneralType,
        EditMappingsType,
        FilledObject,
        FillColorOnly,
        LineObject,
        LineObjWithArrowhead,
        StampObject,
        TextObject
    }

    public enum UIViewImagePanelType
    {
        panelBitonal,
        panelColor,
        panelPDF,
        panelCAD
    }

    public enum SessionType
    {
        newType,
        openType
    }

    /// <summary>
    /// Windows character-set numbers, as held in LOGFONT.lfCharSet.
    /// </summary>
    public enum FontCharSet : byte
    {
        ANSI_CHARSET = 0,
        DEFAULT_CHARSET = 1
    }
}
