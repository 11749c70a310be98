/*
 * Holds plain data classes: view models for the login, two-factor code and password-reset forms,
 * plus Amphoe and Country address records. The form models rely on DataAnnotations, so MVC model
 * binding checks Required and EmailAddress and takes labels from Display before an action sees
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace AssetMM.Models
{
    public class ExternalLoginListViewModel
    {
        public string ReturnUrl { get; set; }
    }
    public class SendCodeViewModel
    {
        public string SelectedProvider { get; set; }
        public ICollection<System.Web.Mvc.SelectListItem> Providers { get; set; }
        public string ReturnUrl { get; set; }
        public bool RememberMe { get; set; }
    }
    /// <summary>
    /// Provider and Code are both required. ReturnUrl and the two remember flags are optional and
    /// default to null and false.
    /// </summary>
    public class VerifyCodeViewModel
    {
        [Required]
        public string Provider { get; set; }

        [Required]
        [Display(Name = "Code")]
        public string Code { get; set; }
        public string ReturnUrl { get; set; }

        [Display(Name = "Remember this browser?")]
        public bool RememberBrowser { get; set; }

        public bool RememberMe { get; set; }
    }
    public class ForgotViewModel
    {
        [Display(Name = "Email")]
        [Required]
        public string Email { get; set; }
    }
    /// <summary>
    /// EmailAddress rejects a non-empty value that is not shaped like an email. DataType.Password
    /// makes editor helpers render a masked input.
    /// </summary>
    public class LoginViewModel
    {
        [Required]
        [EmailAddress]
        [Display(Name = "Email")]
        public string Email { get; set; }

        [Display(Name = "Password")]
        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }
    }
    public class ForgotPasswordViewModel
    {
        [Display(Name = "Email")]
        [Required]
        [EmailAddress]
        public string Email { get; set; }
    }

    /// <summary>
    /// Address record keyed by ID that points to its province and country through string codes
    /// rather than navigation properties. CreatedDate is required, while ModifiedDate stays null
    /// until an edit sets it.
    /// </summary>
    public class Addr_Amphoe
    {
        public int ID { get; set; }
        public string AmphoeID { get; set; }
        public string AmphoeName { get; set; }
        public string ProvinceID { get; set; }
        public string CountryID { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Same audit columns as Addr_Amphoe. CurrencyID and ContinentID are string codes.
    /// </summary>
    public class Addr_Country
    {
        public int ID { get; set; }
        public string CountryID { get; set; }
        public string CountryName { get; set; }
        public string CurrencyID { get; set; }
        public string ContinentID { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
