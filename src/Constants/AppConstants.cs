/*
 * Supplies application-wide constants: a fixed root application Guid, a mutable environment name,
 * and one authentication scheme name used as both the default authenticate and challenge scheme.
 */
namespace GALREVAN.Framework.Constants.Constants;

using System;

public class AppConstants
{
    /// <summary>
    /// Parses the literal again on every read, so each access returns an equal Guid without storing
    /// one.
    /// </summary>
    public static Guid RootAppId { get { return Guid.Parse("53000000-0000-0000-0000-000000000000"); } }

    public static string EnvironmentName = "production";

    /// <summary>
    /// Default value for Microsoft.AspNetCore.Authentication.AuthenticationOptions.DefaultAuthenticateScheme.
    /// </summary>
    public const string DefaultAuthenticateScheme = "S-ERP Scheme";

    /// <summary>
    /// Default value for Microsoft.AspNetCore.Authentication.AuthenticationOptions.DefaultChallengeScheme.
    /// </summary>
    public const string DefaultChallengeScheme = "S-ERP Scheme";
}
