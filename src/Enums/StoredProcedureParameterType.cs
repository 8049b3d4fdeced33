/*
 * Stored procedure parameter types: string, int, decimal, DateTime.
 */
namespace TorroRa.Objects.Enums
{
    public enum StoredProcedureParameterType
    {
        Param_String = 0,
        Param_Int = 1,
        Param_Decimal = 2,
        Param_DateTime = 3
    }
}
