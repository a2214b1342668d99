namespace BRARENEX.Web.Models.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// What a screen tells the layout about itself: its title and breadcrumbs.
    /// </summary>
    public class BaseModel
    {
        public string Title { get; set; }
        public List<string> BredCrums { get; set; }
    }

    /// <summary>
    /// The page, page size and sort order of a list screen, and the total that the grid pages.
    /// </summary>
    public class PagedListModel
    {
        public int CurrentPage { get; set; } = 1;
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }
        public string SortBy { get; set; }
        public string SortOrder { get; set; }

        /// <summary>
        /// Sorts the rows by the property SortBy names (a field the rows lack sorts nothing),
        /// counts them and returns the current page.
        /// </summary>
        public List<T> Page<T>(IEnumerable<T> rows, string sortProperty = null)
        {
            var property = typeof(T).GetProperty(sortProperty ?? SortBy ?? "");
            if (property != null)
            {
                rows = string.Equals(SortOrder, "desc", StringComparison.OrdinalIgnoreCase)
                    ? rows.OrderByDescending(r => property.GetValue(r))
                    : rows.OrderBy(r => property.GetValue(r));
            }
            var list = rows.ToList();
            TotalRecords = list.Count;
            return list.Skip((CurrentPage - 1) * PageSize).Take(PageSize).ToList();
        }
    }
}
