using System;

namespace Ksef.Logic.ApiItems
{
    public class InvoiceQueryRequestRoot
    {
        public InvoiceQueryRequest QueryCriteria { get; set; }
    }

    /// <summary>
    /// SubjectType is subject1 for sales, subject2 for purchases.
    /// </summary>
    public class InvoiceQueryRequest
    {
        public string SubjectType { get; set; }

        public DateTime InvoicingDateFrom { get; set; }

        public DateTime InvoicingDateTo { get; set; }
    }

    public class InvoiceQueryInitRequestRoot
    {
        public InvoiceQueryInitRequest QueryCriteria { get; set; }
    }

    public class InvoiceQueryInitRequest
    {
        public string SubjectType { get; set; }

        public DateTime InvoicingDateFrom { get; set; }

        public DateTime InvoicingDateTo { get; set; }
    }
}
