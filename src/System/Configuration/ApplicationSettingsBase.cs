/*
 * Internal settings base that adds nothing beyond its shared common base class.
 */
namespace System.Configuration;

internal class ApplicationSettingsBase : GalroNix.Windows.Configuration.ApplicationSettingsBaseCommon {
    public ApplicationSettingsBase() {
    }
}
