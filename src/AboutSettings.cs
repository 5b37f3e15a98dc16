/*
 * Settings object held by LicenseAboutForm; the form reads no member of it.
 */
internal sealed class AboutSettings
{
}
