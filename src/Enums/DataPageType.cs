namespace SyriTec.DataViewer.Common.Enums
{
    /// <summary>
    /// Selects which kind of data page is shown.
    /// </summary>
    public enum DataPageType
    {
        /// <summary>
        /// Basic or custom trend
        /// </summary>
        Trend,
        
        /// <summary>
        /// Predefined trend page
        /// </summary>
        DailyPlot,
        
        /// <summary>
        /// Remote/Theatre report page
        /// </summary>
        ClinicalReport
    }
}
