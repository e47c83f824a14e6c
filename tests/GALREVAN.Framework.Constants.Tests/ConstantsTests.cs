/*
 * xUnit checks that pin the values and shapes of the constants classes. Where a test changes
 * shared static state, it puts that state back afterwards. Role and user tests use reflection, so
 * a newly declared constant is picked up without editing the test.
 */
namespace GALREVAN.Framework.Constants.Tests;

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using GALREVAN.Framework.Constants.Constants;
using GALREVAN.Framework.Constants.RightEnums;
using Xunit;

public class ConstantsTests
{
    [Fact]
    public void AppConstantsHoldRootAppAndSchemesAndEnvironmentNameCanBeReassigned()
    {
        Assert.Equal(new Guid("53000000-0000-0000-0000-000000000000"), AppConstants.RootAppId);
        Assert.Equal("S-ERP Scheme", AppConstants.DefaultAuthenticateScheme);
        Assert.Equal(AppConstants.DefaultAuthenticateScheme, AppConstants.DefaultChallengeScheme);
        // EnvironmentName is static and shared by every test in the process, so the old value is
        // saved and restored in finally even if an assertion fails.
        var before = AppConstants.EnvironmentName;
        try
        {
            AppConstants.EnvironmentName = "staging";
            Assert.Equal("staging", AppConstants.EnvironmentName);
        }
        finally
        {
            AppConstants.EnvironmentName = before;
        }
    }

    [Fact]
    public void RightConstantPadsShortIdIntoZeroGuidBesideBuiltInRights()
    {
        // The short id "12" fills the right end of an otherwise zero Guid, giving
        // 00000000-0000-0000-0000-000000000012.
        var right = new RightConstant("12", "CODE", "Description");
        Assert.Equal(new Guid("00000000-0000-0000-0000-000000000012"), right.Id);
        Assert.Equal("CODE", right.Code);
        Assert.Equal(new Guid("00000000-0000-0000-0000-000000000002"), RightConstants.AccessAppId);
        Assert.Equal(RightConstants.AccessAppId, RightConstants.DefaultAppId);
        Assert.NotEqual(RightConstants.AccessAppCode, RightConstants.DefaultAppCode);
        Assert.Equal("VIEW", RightConstants.VIEW);
    }

    [Fact]
    public void RightConstantRejectsTooLongAndNonHexShortIds()
    {
        // Thirty-seven characters are more than a Guid can hold, so the constructor throws
        // ArgumentOutOfRangeException. "zz" has the right length but is not hex, so it throws
        // FormatException.
        Assert.Throws<ArgumentOutOfRangeException>(() => new RightConstant(new string('1', 37), "C", "D"));
        Assert.Throws<FormatException>(() => new RightConstant("zz", "C", "D"));
    }

    [Fact]
    public void AllRoleConstantsHoldsEveryDeclaredRoleOnceWithUniqueShortIds()
    {
        // Every public static field of type RoleConstant counts as declared, so a new role missing
        // from AllRoleConstants makes the counts differ.
        var declared = typeof(RoleConstants).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(RoleConstant))
            .Select(f => (RoleConstant)f.GetValue(null)!)
            .ToList();
        var all = RoleConstants.AllRoleConstants;
        Assert.Equal(declared.Count, all.Count);
        // A reference match rather than equality, so each declared instance must appear exactly
        // once.
        Assert.All(declared, role => Assert.Single(all, r => ReferenceEquals(r, role)));
        Assert.Equal(all.Count, all.Select(r => r.RoleShortId).Distinct().Count());
    }

    [Fact]
    public void AllRoleConstantsIsANewListOnEachRead()
    {
        var first = RoleConstants.AllRoleConstants;
        // Clearing the returned list must not empty the next read, which holds only if each read
        // builds a fresh list.
        first.Clear();
        Assert.NotEmpty(RoleConstants.AllRoleConstants);
    }

    [Fact]
    public void UserConstantsHoldDistinctWellKnownIdsAndTypeFlags()
    {
        // The cast assumes every public static property is a Guid. The seven must all be distinct.
        var ids = typeof(UserConstants).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Select(p => (Guid)p.GetValue(null)!)
            .ToList();
        Assert.Equal(7, ids.Distinct().Count());
        Assert.Equal(new Guid("fe000000-2010-2010-2010-000000000001"), UserConstants.AdministratorId);
        Assert.Equal((-1, 0, 1), (UserConstants.IsSuperAdmin, UserConstants.IsUser, UserConstants.IsStaff));
    }

    [Fact]
    public void SystemRightsSuperAdminCarriesDisplayMetadata()
    {
        var display = typeof(SystemRights).GetField(nameof(SystemRights.SuperAdmin))!.GetCustomAttribute<DisplayAttribute>();
        Assert.Equal(1, (int)SystemRights.SuperAdmin);
        Assert.Equal("System", display?.GroupName);
        Assert.Equal("Odin - Khaos - The Creator", display?.Description);
    }
}
