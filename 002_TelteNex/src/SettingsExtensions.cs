namespace TelteNex
{
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Settings.
    /// </summary>
    public static class SettingsExtensions
    {
            /// <summary>
            /// Gets the value of an API setting by its name
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='settingName'>
            /// The name of the setting
            /// </param>
            public static string GetAPISetting(this ISettings operations, string settingName)
            {
                return Task.Factory.StartNew(s => ((ISettings)s).GetAPISettingAsync(settingName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the value of an API setting by its name
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='settingName'>
            /// The name of the setting
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetAPISettingAsync(this ISettings operations, string settingName, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetAPISettingWithHttpMessagesAsync(settingName, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the value of a system setting by its name
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='settingName'>
            /// The name of the setting
            /// </param>
            public static string GetSystemSetting(this ISettings operations, string settingName)
            {
                return Task.Factory.StartNew(s => ((ISettings)s).GetSystemSettingAsync(settingName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the value of a system setting by its name
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='settingName'>
            /// The name of the setting
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetSystemSettingAsync(this ISettings operations, string settingName, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetSystemSettingWithHttpMessagesAsync(settingName, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
