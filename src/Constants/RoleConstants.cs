/*
 * Declares the built-in roles, each with a two-character short id, a code and a description. Each
 * role is a static field, and AllRoleConstants gathers them into one list. Because the fields are
 * not readonly, reassigning one changes what later reads of AllRoleConstants return.
 */
namespace GALREVAN.Framework.Constants.Constants;

using System.Collections.Generic;

public class RoleConstant
{
    public string RoleShortId { get; set; }
    public string RoleCode { get; set; }
    public string Description { get; set; }

    /// <summary>
    /// Stores the arguments as given. It does not check the short id's format or whether it is
    /// unique.
    /// </summary>
    public RoleConstant(string roleShortId, string roleCode, string description)
    {
        RoleShortId = roleShortId;
        RoleCode = roleCode;
        Description = description;
    }
}

public class RoleConstants
{
    /// <summary>
    /// Builds a new list on each read, so changes a caller makes to it affect no other caller. Its
    /// order follows this initializer, not the field order below; for example, RoleManagerRole
    /// comes before UserRole.
    /// </summary>
    public static List<RoleConstant> AllRoleConstants { get { return new List<RoleConstant> { SuperAdminRole, AdminRole, RoleManagerRole, RightManagerRole, UserRole, FileUploaderRole, CalendarUsers, CalendarEditor, CalendarAdmin, CollaborationRole, CollaborationAdmin }; } }

    /// <summary>
    /// Short ids are not contiguous: 02, 04, 09, 10 and others are unassigned.
    /// </summary>
    public static RoleConstant SuperAdminRole = new("01", "SuperAdministrators", "Role for super administrators");
    public static RoleConstant AdminRole = new("03", "Administrators", "Role for administrators");
    public static RoleConstant UserRole = new("05", "Users", "Role for normal users");
    public static RoleConstant FileUploaderRole = new("06", "FileUploader", "Role for file uploader");
    public static RoleConstant RoleManagerRole = new("07", "RoleManager", "Role for role manager");
    public static RoleConstant RightManagerRole = new("08", "RightManager", "Role for right manager");
    public static RoleConstant CalendarUsers = new("11", "CalendarUsers", "Role for calendar users");
    public static RoleConstant CalendarEditor = new("12", "CalendarEditor", "Role for calendar editor");
    public static RoleConstant CalendarAdmin = new("13", "CalendarAdmin", "Role for calendar admin");
    public static RoleConstant CollaborationRole = new("21", "CollaborationUsers", "Role for collaboration users");
    public static RoleConstant CollaborationAdmin = new("23", "CollaborationAdmin", "Role for collaboration admin");
}
