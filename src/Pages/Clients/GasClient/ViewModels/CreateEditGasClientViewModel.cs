/*
 * Form fields for creating or editing a gas client; each Display name is a localization key, and
 * the alarm setting id travels as a hidden, nullable field.
 */
using System;
using System.ComponentModel.DataAnnotations; 
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient.ViewModels
{
    public class CreateEditGasClientViewModel
    {

        [Display(Name = "GasClientCode")]
        public string Code { get; set; }

        [Display(Name = "GasClientName")]
        public string Name { get; set; }

        [Display(Name = "GasClientAlarmSettingId"),HiddenInput]
        public Guid? AlarmSettingId { get; set; }

        [Display(Name = "GasClientRemark")]
        public string Remark { get; set; }
    }
}
