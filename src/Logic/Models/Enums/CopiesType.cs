/*
 * Copies options are numbered 1 to 3, so zero names no member.
 */
namespace dalteTra.Logic.Models.Enums
{
public enum CopiesType
{
    CustomerSelection = 1, 
    Minimum = 2, 
    ProcessJob = 3
}
}
