/*
 * These tests check through reflection that the block's fields carry the roles the tests expect,
 * that __coldstart fills each field from the shared static constant of its type, and that a cyclic
 * call leaves preset fields unchanged.
 */
using System.Reflection;
using __FieldAttribute;
using Xunit;

public class BlockTests
{
    /// <summary>
    /// A misspelled name or a field without the attribute makes this throw instead of returning a
    /// role.
    /// </summary>
    static FieldType Role(string name) =>
        typeof(SF_oS_PROFILE_IN_4Byte).GetField(name).GetCustomAttribute<__FieldAttributeAttribute>().FieldType;

    [Fact]
    public void FieldsCarryTheirRoles()
    {
        Assert.Equal(FieldType.VarInput, Role("S_InstanceID"));
        Assert.Equal(FieldType.VarOutput, Role("DiagCode"));
        Assert.Equal(FieldType.Var, Role("FirstCall"));
        Assert.Equal(FieldType.Constant, Role("__CONST_SAFEINT_0"));
    }

    /// <summary>
    /// The constants are static, so every instance sees these values.
    /// </summary>
    static void SetConstants(bool boolean, int dint, byte safeByte, int safeDint, short safeInt, ushort word)
    {
        SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0 = boolean;
        SF_oS_PROFILE_IN_4Byte.__CONST_DINT_0 = dint;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEBYTE_0 = safeByte;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEDINT_0 = safeDint;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEINT_0 = safeInt;
        SF_oS_PROFILE_IN_4Byte.__CONST_WORD_0 = word;
    }

    [Fact]
    public void ColdstartSetsEachFieldToTheConstantOfItsType()
    {
        // Each constant gets a distinct value, so the result shows which constant each field took:
        // with these values, S_ProfileID and S_FunctionSetID get 3, S_InstanceID gets 5, and
        // DiagCode gets 9.
        SetConstants(true, 7, 3, 11, 5, 9);
        try
        {
            var block = new SF_oS_PROFILE_IN_4Byte();
            block.__coldstart();
            Assert.True(block.Activate && block.Ready && block.Error);
            Assert.Equal((3, 5, 3), (block.S_ProfileID, block.S_InstanceID, block.S_FunctionSetID));
            Assert.Equal((11, 9, 7), (block.S_VendorIN_4Byte, block.DiagCode, block.FirstCall));
        }
        finally
        {
            // The reset runs even when an assertion fails, so later tests see all constants at
            // false or zero.
            SetConstants(false, 0, 0, 0, 0, 0);
        }
    }

    [Fact]
    public void CyclicCallLeavesTheFieldsAsSet()
    {
        // Ready and DiagCode are outputs set here so the test can see whether the call changes
        // them.
        var block = new SF_oS_PROFILE_IN_4Byte { Activate = true, S_ProfileID = 4, S_InstanceID = 12, Ready = true, DiagCode = 2 };
        block.__SF_oS_PROFILE_IN_4Byte();
        Assert.True(block.Activate && block.Ready);
        Assert.Equal((4, 12, 2), (block.S_ProfileID, block.S_InstanceID, block.DiagCode));
    }
}
