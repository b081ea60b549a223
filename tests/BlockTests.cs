using System.Reflection;
using __FieldAttribute;
using Xunit;

public class BlockTests
{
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

    [Fact]
    public void ColdstartSetsEachFieldToTheConstantOfItsType()
    {
        SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0 = true;
        SF_oS_PROFILE_IN_4Byte.__CONST_DINT_0 = 7;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEBYTE_0 = 3;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEDINT_0 = 11;
        SF_oS_PROFILE_IN_4Byte.__CONST_SAFEINT_0 = 5;
        SF_oS_PROFILE_IN_4Byte.__CONST_WORD_0 = 9;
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
            SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0 = false;
            SF_oS_PROFILE_IN_4Byte.__CONST_DINT_0 = 0;
            SF_oS_PROFILE_IN_4Byte.__CONST_SAFEBYTE_0 = 0;
            SF_oS_PROFILE_IN_4Byte.__CONST_SAFEDINT_0 = 0;
            SF_oS_PROFILE_IN_4Byte.__CONST_SAFEINT_0 = 0;
            SF_oS_PROFILE_IN_4Byte.__CONST_WORD_0 = 0;
        }
    }

    [Fact]
    public void CyclicCallLeavesTheFieldsAsSet()
    {
        var block = new SF_oS_PROFILE_IN_4Byte { Activate = true, S_ProfileID = 4, S_InstanceID = 12, Ready = true, DiagCode = 2 };
        block.__SF_oS_PROFILE_IN_4Byte();
        Assert.True(block.Activate && block.Ready);
        Assert.Equal((4, 12, 2), (block.S_ProfileID, block.S_InstanceID, block.DiagCode));
    }
}
