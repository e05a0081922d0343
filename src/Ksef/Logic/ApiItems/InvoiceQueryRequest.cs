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

    public class InvoiceQueryInitRequestRoot : InvoiceQueryRequestRoot
    {
    }

    /// <summary>
    /// The same criteria, for a bulk query.
    /// </summary>
    public class InvoiceQueryInitRequest : InvoiceQueryRequest
    {
    }
}
