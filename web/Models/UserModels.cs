/*
 * Three form models: a user's password change, a reset of the host admin's password, and the
 * password expiry policy. UserModel and PasswordResetPolicyModel also carry BaseModel's title and
 * breadcrumbs for the layout. MVC checks the validation attributes when a post binds to these
 * models.
 */
namespace BRARENEX.Web.Models.User
{
    using System.ComponentModel.DataAnnotations;
    using BRARENEX.Web.Models.Shared;

    public class UserModel : BaseModel
    {
        public int UserId { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// DataType.Password only makes editors render a masked input; it adds no validation.
        /// </summary>
        [Required(ErrorMessage = "Enter the new password.")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        /// <summary>
        /// Compare adds its message to the model state unless ConfirmPassword exactly equals
        /// Password, so a mismatch leaves the post invalid.
        /// </summary>
        [Required(ErrorMessage = "Confirm the new password.")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "The passwords do not match.")]
        public string ConfirmPassword { get; set; }

        public bool SendNewPwd { get; set; }
    }
}

namespace BRARENEX.Web.Models.Auth
{
    using System.ComponentModel.DataAnnotations;

    public class ResetAdminPasswordModel
    {
        [Required(ErrorMessage = "Enter the host admin's user name.")]
        public string UserName { get; set; }

        [Required(ErrorMessage = "Enter the password.")]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        /// <summary>
        /// Like UserModel, both password fields are required and must match before the reset can go
        /// through.
        /// </summary>
        [Required(ErrorMessage = "Confirm the password.")]
        [DataType(DataType.Password)]
        [Compare("Password", ErrorMessage = "The passwords do not match.")]
        public string ConfirmPassword { get; set; }
    }
}

namespace BRARENEX.Web.Models.Setting
{
    using BRARENEX.Web.Models.Shared;

    public class PasswordResetPolicyModel : BaseModel
    {
        /// <summary>Days a password lasts; 0 when the policy is off.</summary>
        public int PasswordResetPeriod { get; set; }
        /// <summary>Days before expiry that the dashboard starts to warn.</summary>
        public int PasswordWarningTime { get; set; }
    }
}
