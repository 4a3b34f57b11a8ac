/*
 * Declares a sealed class with no members of its own, inheriting everything from MsSqlU.
 */
using Pelmeto.Utils;

public sealed class SqlDataAccess : MsSqlU
{
}
