/*
 * Declares an internal class with no members, usable only within this assembly.
 */
namespace AwsHelper
{
    internal class dbUpload
    {
    }
}
