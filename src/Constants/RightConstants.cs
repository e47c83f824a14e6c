/*
 * Builds right identifiers by padding short ids into full Guids, and exposes the fixed access and
 * default application rights with their codes.
 */
namespace GALREVAN.Framework.Constants.Constants;

using System;

public class RightConstant
{
    public Guid Id { get; set; }
    public string? Code { get; set; }
    public string? Description { get; set; }

    public RightConstant(string rightShortId, string code, string description)
    {
        var baseRightId = "00000000-0000-0000-0000-000000000000";
        // The short id replaces the tail of the all-zero template; for example, "2A" yields
        // "00000000-0000-0000-0000-00000000002A". The text must still parse as a Guid, or the
        // constructor throws.
        this.Id = new(baseRightId[..^rightShortId.Length] + rightShortId);
        this.Code = code;
        this.Description = description;
    }
}

public class RightConstants
{
    /// <summary>
    /// Returns the same Guid as DefaultAppId.
    /// </summary>
    public static Guid AccessAppId { get { return new("00000000-0000-0000-0000-000000000002"); } }
    public static string AccessAppCode = "TRUY_CAP_HE_THONG";


    public static Guid DefaultAppId { get { return new("00000000-0000-0000-0000-000000000002"); } }
    public static string DefaultAppCode = "TRUY_CAP_MAC_DINH";
    public static string VIEW = "VIEW";
}
