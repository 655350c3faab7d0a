namespace QuataVex
{
    /// <summary>
    /// The body of an ETL upload: the sheet's table.
    /// </summary>
    public class Excel_ETL_Parameters<T>
    {
        public Excel_ETL_Parameters(T data)
        {
            Data = data;
        }

        public T Data { get; set; }
    }
}
