#:project ../src/SF_oS_PROFILE_IN_4Byte.csproj
// Does the controller runtime's part: it creates the block, writes its inputs and calls it.
using System.Reflection;
using __FieldAttribute;

var block = new SF_oS_PROFILE_IN_4Byte { Activate = true, S_ProfileID = 9 };
block.__coldstart();
block.Activate = true;
block.S_ProfileID = 4;
block.S_InstanceID = 12;
block.S_FunctionSetID = 2;
block.__SF_oS_PROFILE_IN_4Byte();
foreach (var field in typeof(SF_oS_PROFILE_IN_4Byte).GetFields())
    Console.WriteLine($"{field.GetCustomAttribute<__FieldAttributeAttribute>()!.FieldType,-9} {field.Name} = {field.GetValue(block)}");
