/*
 * Groups the inputs, outputs and one internal variable of a function block, with each field's role
 * (input, output, variable or constant) given by __FieldAttribute. All state is in the instance
 * fields. __coldstart sets every one of them from static constants, and the method named after the
 * class has an empty body.
 */
using __FieldAttribute;


    public class SF_oS_PROFILE_IN_4Byte
    {
        /// <summary>
        /// Inputs, which the caller sets before the block runs.
        /// </summary>
        [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
        public bool Activate;
        [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
        public byte S_ProfileID;
        [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
        public short S_InstanceID;
        [__FieldAttribute(FieldType.VarInput, 0, 0, 0, false)]
        public byte S_FunctionSetID;
        /// <summary>
        /// Outputs, which the caller reads after the block runs.
        /// </summary>
        [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
        public bool Ready;
        [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
        public int S_VendorIN_4Byte;
        [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
        public bool Error;
        [__FieldAttribute(FieldType.VarOutput, 0, 0, 0, false)]
        public ushort DiagCode;
        /// <summary>
        /// Internal variable that keeps its value between calls; it is declared as int.
        /// </summary>
        [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
        public int FirstCall;
        /// <summary>
        /// Shared static constants used by __coldstart; only __CONST_SAFEINT_0 passes -1 as the
        /// attribute's second argument.
        /// </summary>
        [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
        public static bool __CONST_BOOL_0;
        [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
        public static int __CONST_DINT_0;
        [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
        public static byte __CONST_SAFEBYTE_0;
        [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
        public static int __CONST_SAFEDINT_0;
        [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
        public static short __CONST_SAFEINT_0;
        [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
        public static ushort __CONST_WORD_0;
        
        /// <summary>
        /// Resets every instance field, inputs included, to the static constant of the matching
        /// type. The three bool fields share __CONST_BOOL_0, and S_ProfileID and S_FunctionSetID
        /// share __CONST_SAFEBYTE_0.
        /// </summary>
        public void __coldstart()
        {
            this.Activate = SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0;
            this.DiagCode = SF_oS_PROFILE_IN_4Byte.__CONST_WORD_0;
            this.Error = SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0;
            this.FirstCall = SF_oS_PROFILE_IN_4Byte.__CONST_DINT_0;
            this.Ready = SF_oS_PROFILE_IN_4Byte.__CONST_BOOL_0;
            this.S_FunctionSetID = SF_oS_PROFILE_IN_4Byte.__CONST_SAFEBYTE_0;
            this.S_InstanceID = SF_oS_PROFILE_IN_4Byte.__CONST_SAFEINT_0;
            this.S_ProfileID = SF_oS_PROFILE_IN_4Byte.__CONST_SAFEBYTE_0;
            this.S_VendorIN_4Byte = SF_oS_PROFILE_IN_4Byte.__CONST_SAFEDINT_0;
        }
        
        public void __SF_oS_PROFILE_IN_4Byte()
        {
        }
    }
