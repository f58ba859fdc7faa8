namespace PelnoRio.Common
{
    /// <summary>
    /// One page of a list: how many rows to skip and take, and the total row count found.
    /// </summary>
    public class PagingInformation
    {
        public int NumberOfRecords { get; set; }
        public int NumberOfSkipItem { get; set; }
        public int RecordsPerPage { get; set; }
    }
}
