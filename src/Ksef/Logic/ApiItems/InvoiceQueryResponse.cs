using System;
using System.Collections.Generic;

namespace Ksef.Logic.ApiItems
{
    public class InvoiceQueryResponse
    {
        public List<InvoiceHeaderList> InvoiceHeaderList { get; set; } = new List<InvoiceHeaderList>();
    }

    /// <summary>
    /// One invoice header of a query result.
    /// </summary>
    public class InvoiceHeaderList
    {
        public string KsefReferenceNumber { get; set; }

        public string InvoiceReferenceNumber { get; set; }

        public DateTime InvoicingDate { get; set; }
    }

    public class InvoiceQueryInitResponse
    {
        public string ReferenceNumber { get; set; }
    }

    public class QueryInvoicesStatusResponse
    {
        public int ProcessingCode { get; set; }

        public List<PartList> PartList { get; set; } = new List<PartList>();
    }

    /// <summary>
    /// One part of a bulk query, fetched by its PartReferenceNumber.
    /// </summary>
    public class PartList
    {
        public string PartReferenceNumber { get; set; }
    }
}
