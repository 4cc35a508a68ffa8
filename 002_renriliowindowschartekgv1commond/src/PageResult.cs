/*
 * Wraps one page of rows of any type with an HTTP status code, an optional date range and nullable
 * paging numbers. Nothing here keeps RowCount in step with Rows.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class PageResult<Row>
    {
        public HttpStatusCode StatusCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? Page { get; set; }
        public int? PageSize { get; set; }
        public List<Row> Rows { get; set; }
        public int? RowCount { get; set; }
        public int? TotalCount { get; set; }
    }
}
