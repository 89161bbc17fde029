/*
 * Defines four distinct single-letter string constants grouped in one class.
 */
namespace ValreLin.MessageObjects
{
    class Platform
    {
        public const string Android = @"A";
        public const string Ios = @"I";
        public const string WindowsPhone = @"P";
        public const string WindowsStore = @"S";
    }
}
