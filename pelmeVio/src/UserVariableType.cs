/*
 * Three variable kinds, with Unknown at zero as default.
 */
using System.Diagnostics.CodeAnalysis;
namespace pelmeVio
{
    public enum UserVariableType
    {
        UserVariableType_Unknown,
        UserVariableType_Number,
        UserVariableType_String
    }
}
