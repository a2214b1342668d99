namespace BRARENEX.Web.Models.Shared
{
    using System.Collections.Generic;

    /// <summary>The result of a post, as Shared/Status shows it.</summary>
    public class ErrorMsgModel
    {
        public bool IsSuccess { get; set; }
        public string ErrorDesc { get; set; }
    }

    /// <summary>A select that loads its options, [{Value, DisplayName}], from Url.</summary>
    public class AsyncComboboxModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string SelValue { get; set; }
        public string OnChange { get; set; }
        public bool IsDisabled { get; set; }
    }

    /// <summary>What the OUBrowse editor template starts with.</summary>
    public class BrowseModel
    {
        public string SelectedValue { get; set; }
    }

    public class ResourceStatsListModel
    {
        public List<ResourceStat> ResourceStats { get; set; }
        public List<ResourceStat> CompositeResourceStats { get; set; }
        public int TotalResourceStatsRecords { get; set; }
        public int TotalCompositeResourceStatsRecords { get; set; }
    }

    public class ResourceStat
    {
        public string ResourceName { get; set; }
        public int AllocatedQuantity { get; set; }
        public int UsedQuantity { get; set; }
        public int SoldQuantity { get; set; }
        public int TotalCount { get; set; }
    }

    /// <summary>An e-mail template and the users it is sent to.</summary>
    public class TemplateModel
    {
        public string TemplateSystemName { get; set; }
        public List<Recipient> Recipients { get; set; }
    }

    public class Recipient
    {
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
    }
}
