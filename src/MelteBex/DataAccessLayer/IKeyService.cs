/*
 * Contract for a device id and stored credentials: token, API key, certificate, login and
 * password.
 */
using System;

namespace MelteBex
{
    public interface IKeyService
    {
        /// <summary>
        /// Read-only; every other member can also be set.
        /// </summary>
        String DeviceId { get; }
        String Token { get; set; }
        String ApiKey { get; set; }
        String Certificate { get; set; }
        String Password { get; set; }
        String Login { get; set; }
        Boolean SavePassword { get; set; }
    }
}
