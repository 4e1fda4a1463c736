/*
 * Plain settings holder with no logic; unset values default to false and zero.
 */
namespace ZenbeZo.Estandar.Configuration
{
    public class SiteConfiguration
    {
        public bool PasswordRequired { get; set; }
        public bool AllowRequestWithUserCode { get; set; }
        public int AllowInsertForgottenShift{ get; set; }
        public int MaxShiftHours { get; set; }
        public int RealShiftHours { get; set; }
    }
}
