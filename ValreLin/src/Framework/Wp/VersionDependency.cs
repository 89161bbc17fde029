namespace Framework.Wp
{
    /// <summary>
    /// Ties a stored setting to a version: a value is read back only under the dependency it was
    /// stored with. None, the zero value, and Ignore use the plain key.
    /// </summary>
    public enum VersionDependency
    {
        None = 0,
        Ignore,
        AppVersion,
        CurrentAssemblyAndAppVersion
    }
}
