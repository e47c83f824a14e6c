/*
 * Lists system rights; SuperAdmin carries display metadata in group System.
 */
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Framework.Constants.RightEnums
{
    public enum SystemRights
    {
        [Display(GroupName = "System", Description = "Odin - Khaos - The Creator")]
        SuperAdmin = 1,
    }
}
