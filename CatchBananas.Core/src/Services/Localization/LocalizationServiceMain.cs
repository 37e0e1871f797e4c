/*
 * Creates one AppResources instance on first access and returns that same instance afterwards.
 */
namespace CatchBananas.Core.Services.Localization
{
    using CatchBananas.Core.Resx;

    public static class LocalizationServiceMain
    {
        private static AppResources _resources;

        public static AppResources LocalizedResources => _resources ?? (_resources = new AppResources());
    }
}
