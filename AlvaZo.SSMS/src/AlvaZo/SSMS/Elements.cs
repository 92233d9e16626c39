namespace AlvaZo.SSMS
{
    /// <summary>
    /// One data source of one module, as sent in the element lists of :TRAC:FORM:ELEM, :FETC?,
    /// :READ? and :STAT:MMAX?.
    /// </summary>
    public struct Elements
    {
        public StreamDataSources DataSource;
        public int Module;
    }
}
