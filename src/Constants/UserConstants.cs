/*
 * Holds fixed Guids for built-in users and authentication-provider users, plus three integer
 * markers. All the Guids share the prefix fe000000-2010-2010-2010 and differ only in their last
 * group.
 */
namespace GALREVAN.Framework.Constants.Constants;

using System;

public class UserConstants
{
    /// <summary>
    /// Each property parses its literal again on every read and returns an equal value each time.
    /// </summary>
    public static Guid AdministratorId { get { return Guid.Parse("fe000000-2010-2010-2010-000000000001"); } }
    public static Guid UserId { get { return Guid.Parse("fe000000-2010-2010-2010-201020101995"); } }
    public static Guid AnonymousUserId { get { return Guid.Parse("fe000000-2010-2010-2010-201020102010"); } }
    public static Guid InternalSystemUserId { get { return Guid.Parse("fe000000-2010-2010-2010-201020102020"); } }
    public static Guid AuthProvider_APIKeyUserId { get { return Guid.Parse("fe000000-2010-2010-2010-000000000004"); } }
    public static Guid AuthProvider_BasicAuthUserId { get { return Guid.Parse("fe000000-2010-2010-2010-000000000006"); } }
    public static Guid AuthProvider_NoAuthUserId { get { return Guid.Parse("fe000000-2010-2010-2010-000000000009"); } }

    /// <summary>
    /// These are mutable static fields, not constants, so an assignment anywhere changes them for
    /// all readers.
    /// </summary>
    public static int IsSuperAdmin = -1;
    public static int IsUser = 0;
    public static int IsStaff = 1;
}
