namespace ZentaTia.LicensingClient.Services
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ZentaTia.LicensingClient.Models;

    /// <summary>
    /// High-level orchestrator that ties the API client and local license cache together.
    /// Handles the activate/validate/deactivate flows and decides when the locally-cached
    /// license is still trustworthy vs. when it needs to be re-validated against the server.
    /// </summary>
    public class LicenseManager
    {
        private readonly LicensingClientService _licensingClientService;
        private readonly LicenseStorageService _licenseStorageService;

        public LicenseManager(
            LicensingClientService licensingClientService,
            LicenseStorageService licenseStorageService)
        {
            _licensingClientService = licensingClientService;
            _licenseStorageService = licenseStorageService;
        }

        /// <summary>
        /// Activates a license key on this machine. If an activation that has not expired is already
        /// cached locally for the same product/machine, it is returned without hitting the API.
        /// On success, the server-issued activation id and token are persisted locally.
        /// </summary>
        public async Task<LicenseOperationResult> ActivateAndStoreAsync(string productId, string licenseKey, string machineId, string appVersion, CancellationToken cancellationToken = default)
        {
            // If already activated, return immediately
            LocalLicenseState existingState = await _licenseStorageService.LoadAsync(cancellationToken);
            // Short-circuits when product and machine match exactly (case-sensitive) and the
            // expiry is either absent or still in the future. A null expiry counts as never
            // expiring.
            if (existingState != null && existingState.ProductId == productId && existingState.MachineId == machineId &&
                (!existingState.ExpirationDateUtc.HasValue || existingState.ExpirationDateUtc.Value > DateTimeOffset.UtcNow))
            {
                return new LicenseOperationResult
                {
                    Success = true,
                    Code = "ALREADY_ACTIVATED",
                    Message = "A valid license is already activated on this machine.",
                    DaysRemaining = existingState.DaysRemaining,
                    ExpirationDateUtc = existingState.ExpirationDateUtc,
                    ActivationId = existingState.ActivationId,
                    Token = existingState.Token
                };
            }

            // Reached when there is no cache, or the cache is for another product or machine, or
            // it has expired. A successful call replaces that cache.
            LicenseApiResponse response = await _licensingClientService.ActivateAsync(
                new ActivateLicenseRequest(productId, licenseKey, machineId, appVersion),
                cancellationToken);

            // Failures, including NETWORK_ERROR, leave any existing cache untouched.
            if (!response.Success)
            {
                return LicenseOperationResult.FromApiResponse(response);
            }

            // Null ids and tokens are stored as empty strings. If the save fails, the server
            // activation still stands, but later checks run against whatever file was there
            // before, or none.
            try
            {
                // Prepare local state including server-issued expiration and validation timestamp 
                var state = new LocalLicenseState
                {
                    ProductId = productId,
                    MachineId = machineId,
                    ActivationId = response.ActivationId ?? string.Empty,
                    Token = response.Token ?? string.Empty,
                    ExpirationDateUtc = response.ExpirationDateUtc,
                    LastValidatedUtc = DateTimeOffset.UtcNow,
                    DaysRemaining = response.DaysRemaining
                };

                await _licenseStorageService.SaveAsync(state, cancellationToken);
            }
            catch
            {
                // Swallow storage failures — caller still gets the successful
                // activation response.
            }

            return LicenseOperationResult.FromApiResponse(response);
        }

        /// <summary>
        /// Decides whether the cached license is good enough to let the app run, or whether the
        /// app should stop. The rules, in order:
        /// <list type="number">
        /// <item>No cache -&gt; fail (user must activate).</item>
        /// <item>Hard expiry passed -&gt; try one online re-validation; if that fails, fail.</item>
        /// <item>Last check-in less than <paramref name="refreshDays"/> ago -&gt; pass immediately (local fast path, no network call).</item>
        /// <item>Last check-in less than <paramref name="offlineGraceDays"/> ago -&gt; re-validate online; if the call throws, pass.</item>
        /// <item>Otherwise -&gt; re-validate online; if the call throws, fail.</item>
        /// </list>
        /// </summary>
        public async Task<LicenseOperationResult> EnsureValidLicenseAsync(
            string productId,
            int offlineGraceDays,
            int refreshDays = 7,
            CancellationToken cancellationToken = default)
        {
            // Keeps the local fast path shorter than the grace window. With equal values the
            // online-with-soft-fail window would be empty.
            if (refreshDays >= offlineGraceDays)
            {
                throw new ArgumentException("refreshDays must be less than offlineGraceDays.", nameof(refreshDays));
            }

            LocalLicenseState state = await _licenseStorageService.LoadAsync(cancellationToken);
            // A missing, empty or undecryptable file all arrive here as null.
            if (state == null)
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "NO_LICENSE",
                    Message = "Invalid license key. Check the key and try again."
                };
            }

            // This product compare ignores case, unlike the exact compare in
            // ActivateAndStoreAsync.
            if (!string.Equals(state.ProductId, productId, StringComparison.OrdinalIgnoreCase))
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "PRODUCT_MISMATCH",
                    Message = "Local license belongs to a different product."
                };
            }

            // Hard expiry always requires contacting the server.
            DateTimeOffset now = DateTimeOffset.UtcNow;
            // An expiry exactly equal to now is not treated as expired. A null expiry never enters
            // this branch.
            if (state.ExpirationDateUtc.HasValue && state.ExpirationDateUtc.Value < now)
            {
                try
                {
                    // A successful online check replaces the cached expiry, so a renewed licence
                    // passes. A server rejection also deletes the cache inside
                    // ValidateStoredLicenseAsync.
                    LicenseOperationResult onlineResult = await ValidateStoredLicenseAsync(cancellationToken);
                    if (onlineResult.Success)
                    {
                        return onlineResult;
                    }

                    return new LicenseOperationResult
                    {
                        Success = false,
                        Code = "EXPIRED",
                        Message = "License has expired."
                    };
                }
                catch
                {
                    return new LicenseOperationResult
                    {
                        Success = false,
                        Code = "EXPIRED",
                        Message = "License has expired and could not reach the server to revalidate."
                    };
                }
            }

            // Worked example with the defaults 7 and 14. A last check 5 days ago passes locally.
            // At 10 days it goes online with a soft fail. At 20 days it goes online with a hard
            // fail.
            double sinceValidationDays = (now - state.LastValidatedUtc).TotalDays;

            // Phase 1: Healthy & Fresh
            // No network call. Local-only check. User stays 'Valid'.
            if (sinceValidationDays < refreshDays)
            {
                // DaysRemaining is recomputed from the expiry and truncated, so 3.9 days left
                // gives 3; Math.Max keeps it at 0 or above. Without an expiry, the cached snapshot
                // is reported.
                return new LicenseOperationResult
                {
                    Success = true,
                    Code = "OK_LOCAL",
                    Message = "License valid (local).",
                    DaysRemaining = state.ExpirationDateUtc.HasValue
                        ? Math.Max(0, (int)(state.ExpirationDateUtc.Value - DateTimeOffset.UtcNow).TotalDays)
                        : state.DaysRemaining,
                    ExpirationDateUtc = state.ExpirationDateUtc
                };
            }

            // Phase 2: Soft Refresh / In Grace
            // Attempting online validation. If the call throws, soft-fail: we still let the user in.
            if (sinceValidationDays < offlineGraceDays)
            {
                try
                {
                    // Success stamps a new LastValidatedUtc, which restarts both the refresh and
                    // the grace windows.
                    return await ValidateStoredLicenseAsync(cancellationToken);
                }
                catch
                {
                    // SOFT FAIL: Error during the grace window.
                    // We let them in, but return success=true so they aren't blocked.
                    return new LicenseOperationResult
                    {
                        Success = true,
                        Code = "REFRESH_DEFERRED",
                        Message = "No network connection (Offline), will retry refresh later.",
                        DaysRemaining = state.DaysRemaining,
                        ExpirationDateUtc = state.ExpirationDateUtc
                    };
                }
            }
            else
            {
                // Past the grace window, the online result is returned as is, whether success or
                // failure.
                try
                {
                    LicenseOperationResult refreshedResult = await ValidateStoredLicenseAsync(cancellationToken);
                    return refreshedResult;
                }
                catch
                {
                    // 3. HARD FAIL: Past the grace window and still no network. 
                    // Block access to protect the license.
                    return new LicenseOperationResult
                    {
                        Success = false,
                        Code = "OFFLINE_EXPIRED",
                        Message = "Offline license period has ended and grace period exceeded. Connect to the internet to refresh license status."
                    };
                }
            }
        }

        /// <summary>
        /// Re-validates the locally stored token against the server and refreshes the local cache.
        /// If the server explicitly rejects the license (not a network error), the local cache is
        /// deleted so the user is forced to re-activate on next launch.
        /// </summary>
        public async Task<LicenseOperationResult> ValidateStoredLicenseAsync(CancellationToken cancellationToken = default)
        {
            // Reloads from disk rather than taking state from the caller, so it always works on
            // the stored file.
            LocalLicenseState state = await _licenseStorageService.LoadAsync(cancellationToken);
            if (state == null)
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "NO_LOCAL_LICENSE",
                    Message = "No local license state was found."
                };
            }

            LicenseApiResponse response = await _licensingClientService.ValidateAsync(
                new ValidateLicenseRequest(state.ProductId, state.ActivationId, state.MachineId, state.Token),
                cancellationToken);

            if (!response.Success)
            {
                // Network failure: leave the cache alone so the offline grace-period logic in
                // EnsureValidLicenseAsync can still work against it. Only wipe the cache when
                // the server has actually rejected the license.
                if (response.Code != "NETWORK_ERROR")
                {
                    await _licenseStorageService.DeleteAsync(cancellationToken);
                }
                return LicenseOperationResult.FromApiResponse(response);
            }

            // Only a null token keeps the cached one. An empty string from the server replaces it.
            state.Token = response.Token ?? state.Token;
            // Copied even when null, which clears a cached expiry and makes the licence count as
            // non-expiring.
            state.ExpirationDateUtc = response.ExpirationDateUtc;
            // Stamped from this machine's clock, so the refresh and grace windows are measured
            // against local time.
            state.LastValidatedUtc = DateTimeOffset.UtcNow;
            state.DaysRemaining = response.DaysRemaining;

            // A failed save throws out of here. EnsureValidLicenseAsync treats that like any other
            // exception from this call.
            await _licenseStorageService.SaveAsync(state, cancellationToken);

            return LicenseOperationResult.FromApiResponse(response);
        }

        /// <summary>
        /// Deactivates the locally stored license on the server (freeing the seat) and, on success,
        /// deletes the local cache so the app will require re-activation on next launch.
        /// </summary>
        public async Task<LicenseOperationResult> DeactivateStoredLicenseAsync(CancellationToken cancellationToken = default)
        {
            LocalLicenseState state = await _licenseStorageService.LoadAsync(cancellationToken);
            if (state == null)
            {
                return new LicenseOperationResult
                {
                    Success = false,
                    Code = "NO_LOCAL_LICENSE",
                    Message = "No local license state was found."
                };
            }

            LicenseApiResponse response = await _licensingClientService.DeactivateAsync(
                new DeactivateLicenseRequest(state.ProductId, state.ActivationId, state.MachineId),
                cancellationToken);

            // On failure the cache stays, so the deactivation can be retried.
            if (response.Success)
            {
                await _licenseStorageService.DeleteAsync(cancellationToken);
            }

            return LicenseOperationResult.FromApiResponse(response);
        }

        /// <summary>Exposes the current cached license state, e.g. for diagnostics/UI display.</summary>
        public Task<LocalLicenseState> LoadLocalStateAsync(CancellationToken cancellationToken = default)
        {
            return _licenseStorageService.LoadAsync(cancellationToken);
        }

        /// <summary>Deletes the local cache without contacting the server.</summary>
        public Task DeleteLocalStateAsync(CancellationToken cancellationToken = default)
        {
            return _licenseStorageService.DeleteAsync(cancellationToken);
        }
    }
}
