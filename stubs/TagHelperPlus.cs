// Stand-in for EasyAbp's and Bangle's TagHelperPlus and the Zalvotia UI packages module.
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Modularity;

namespace EasyAbp.Abp.TagHelperPlus
{
    public class AbpTagHelperPlusModule : AbpModule;
}

namespace EasyAbp.Abp.TagHelperPlus.EasySelector
{
    public class EasySelectorAttribute(
        string getListedDataSourceUrl, string getSingleDataSourceUrl, string keyPropertyName, string textPropertyName,
        string singleKeyPropertyName, string itemListPropertyName, string extraQuery, string filterParamName,
        int maxResultCount, bool searchable, bool multiple, int delay, int minimumInputLength, bool hideSubText)
        : UIHintAttribute("EasySelector")
    {
        /// <summary>
        /// Only these six arguments are exposed and the rest, such as searchable and multiple, are
        /// dropped, while EasyAbp's attribute keeps them all.
        /// </summary>
        public string GetListedDataSourceUrl => getListedDataSourceUrl;
        public string KeyPropertyName => keyPropertyName;
        public string TextPropertyName => textPropertyName;
        public string ItemListPropertyName => itemListPropertyName;
        public string FilterParamName => filterParamName;
        public int MaxResultCount => maxResultCount;
    }
}

namespace Bangle.Abp.TagHelperPlus
{
    public class BangleAbpTagHelperPlusModule : AbpModule;
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages
{
    public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule;
}
