/*
 * Prints the framework's constants to the console as a quick demonstration. Command-line arguments
 * are tried as right short ids, with rejected ones reported. Roles come from
 * RoleConstants.AllRoleConstants, and user ids and flags are found by reflection over
 * UserConstants. SystemRights members are listed with their Display metadata.
 */
namespace GALREVAN.Framework.Constants.Example;

using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using GALREVAN.Framework.Constants.Constants;
using GALREVAN.Framework.Constants.RightEnums;

public static class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine($"RootAppId: {AppConstants.RootAppId}");
        Console.WriteLine($"EnvironmentName: {AppConstants.EnvironmentName}");
        Console.WriteLine($"DefaultAuthenticateScheme: {AppConstants.DefaultAuthenticateScheme}");
        Console.WriteLine($"DefaultChallengeScheme: {AppConstants.DefaultChallengeScheme}");

        // Each argument serves as id, code and description at once, because only the id conversion
        // matters here.
        foreach (var shortId in args)
        {
            try
            {
                Console.WriteLine($"Right {shortId}: {new RightConstant(shortId, shortId, shortId).Id}");
            }
            catch (Exception e) when (e is ArgumentOutOfRangeException or FormatException)
            {
                Console.WriteLine($"Right {shortId}: {e.Message}");
            }
        }

        Console.WriteLine($"AccessApp: {RightConstants.AccessAppId} {RightConstants.AccessAppCode}");
        Console.WriteLine($"DefaultApp: {RightConstants.DefaultAppId} {RightConstants.DefaultAppCode}");
        Console.WriteLine($"VIEW: {RightConstants.VIEW}");

        foreach (var role in RoleConstants.AllRoleConstants)
        {
            Console.WriteLine($"Role {role.RoleShortId}: {role.RoleCode} - {role.Description}");
        }

        // UserConstants exposes its ids as static properties and its type flags as static fields,
        // so both member kinds are read.
        foreach (var id in typeof(UserConstants).GetProperties(BindingFlags.Public | BindingFlags.Static))
        {
            Console.WriteLine($"{id.Name}: {id.GetValue(null)}");
        }

        foreach (var flag in typeof(UserConstants).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            Console.WriteLine($"{flag.Name}: {flag.GetValue(null)}");
        }

        foreach (var right in Enum.GetValues<SystemRights>())
        {
            // Each value from GetValues is a declared member, so its name resolves to a field. A
            // member without a Display attribute prints blanks through the null-conditional reads.
            var display = typeof(SystemRights).GetField(right.ToString())!.GetCustomAttribute<DisplayAttribute>();
            Console.WriteLine($"SystemRights.{right} ({(int)right}): {display?.GroupName} - {display?.Description}");
        }
    }
}
