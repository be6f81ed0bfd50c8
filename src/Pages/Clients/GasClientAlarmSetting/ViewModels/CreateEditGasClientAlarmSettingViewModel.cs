/*
 * Form fields for creating or editing a client alarm setting, with localization keys as display
 * names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using EasyAbp.Abp.TagHelperPlus.EasySelector;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting.ViewModels
{
    public class CreateEditGasClientAlarmSettingViewModel
    {

        /// <summary>
        /// Required marks the name as mandatory for model validation.
        /// </summary>
        [Display(Name = "GasClientAlarmSettingName"), Required]
        public string Name { get; set; }

        /// <summary>
        /// Not nullable, like Interval, so a missing value binds as 0 rather than null.
        /// </summary>
        [Display(Name = "GasClientAlarmSettingMaxAcetylene")]
        public double MaxAcetylene { get; set; }

        [Display(Name = "GasClientAlarmSettingInterval")]
        public int Interval { get; set; }

        /// <summary>
        /// Renders as an EasySelector over the message center group API, with a list endpoint and a
        /// per-id endpoint that fetches one group by its id; the property is nullable, so choosing
        /// a group is optional.
        /// </summary>
        [Display(Name = "GasClientAlarmSettingMessageGroupId"),
         EasySelector(
             "/api/ics/message-center/message-center-group",
             "/api/ics/message-center/message-center-group/{id}",
             "id",
             "name",
             "id",
             "items",
             null,
             "filter",
             10,
             true,
             false,
             250,
             0,
             false)]
        public Guid? MessageGroupId { get; set; }

        [Display(Name = "GasClientAlarmSettingRemark")]
        public string Remark { get; set; }
    }
}
