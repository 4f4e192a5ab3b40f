/*
 * Serves and stores per-user Soft Client settings as JSON over HTTPS. Each GET loads the user's
 * record through LoadSoftClientUser and returns one or more of its settings values. Each POST
 * first checks the body with ValidateSettings plus a check for its own section.
 * UpdateSoftClientUser then builds a new model holding the user id and the copied section and
 * passes it to the user domain. A validation failure returns its own message as a 400, while a
 * save failure returns a fixed 400 message. A RequestSettings is created and disposed inside each
 * call, so requests share no state through this class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Authentication;
using Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Providers;
using Velrarix.CMS.CMSIntegrationLibrary.Core;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Controllers
{
    /// <summary>
    /// These class-level attributes apply to every action. The softclient routes also carry
    /// ClientAuthorization listing the Aria and Swagger client types.
    /// </summary>
    [RequireHttps]
    [Authorize]
    [RoutePrefix("api/usersettings")]
    [SuppressMessage("ReSharper", "StyleCop.SA1300")]
    [Obsolete]
    public class UserSettingsController : ApiController
    {
        [HttpGet]
        [Route("loadlayout/{userId}")]
        [Obsolete]
        public IHttpActionResult LoadLayout(int userId)
        {
            try
            {
                // Any failure here becomes an exception whose message is the 400 body. That
                // includes an id below 1 and a record that could not be loaded.
                var userModel = LoadSoftClientUser(userId);
                // A missing layout is returned as an empty string rather than null.
                var response = userModel.IducdLayout ?? String.Empty;
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpGet]
        [Route("loadpreferences/{userId}")]
        [Obsolete]
        public IHttpActionResult LoadPreferences(int userId)
        {
            try
            {
                var userModel = LoadSoftClientUser(userId);
                // As in LoadLayout, a missing value becomes an empty string.
                var response = userModel.IducdPreferences ?? String.Empty;
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("save/{userId}")]
        [Obsolete]
        public IHttpActionResult Save(int userId, [FromBody] JObject settings)
        {
            // Calls the IDUCD POST overload, so this route has the same checks (both layout and
            // preferences are required) and the same responses.
            return Iducd(userId, settings);
        }

        private SoftClientUserModel LoadSoftClientUser(int userId)
        {
            // Ids of 0 or below are rejected before any database access. For example, userId 0
            // gives the 400 body "A valid userId is required."
            if (userId < 1)
            {
                throw new Exception("A valid userId is required.");
            }

            SoftClientUserModel model = null;
            // Data-layer exceptions are logged with their message and then swallowed. The caller
            // sees only the generic failure thrown below, not the original message.
            try
            {
                using (var requestSettings = new RequestSettings())
                {
                    model = requestSettings.GetUserDomain().LoadSoftClientUserSettings(userId);
                }
            }
            catch (Exception e)
            {
                IntegrationLibraryLogger.Log.ErrorFormat(
                    "LoadSoftClientUserSettings, userId={0} threw an exception: {1}",
                    userId,
                    e.Message);
            }

            // Reached both when the load threw and when it returned null.
            if (model == null)
            {
                throw new Exception("Failed to load Soft Client user settings from the database.");
            }

            return model;
        }
        
        private void ValidateSettings(
            int userId, JObject settings, Action<JObject> moreValidation)
        {
            // Only negative ids are rejected here, so userId 0 passes and goes on to the save.
            // LoadSoftClientUser, by contrast, requires at least 1.
            if (userId < 0)
            {
                throw new Exception("A valid userId is required.");
            }

            if (settings == null)
            {
                throw new Exception("A valid settings object is required.");
            }

            // The section-specific check runs last and only once settings is known to be non-null.
            // It can therefore read properties without its own null check.
            moreValidation?.Invoke(settings);
        }

        private void ValidateSettingsProperty(
            JObject settings, string propertyName)
        {
            // The message names the property. For example, a missing layout gives "A valid
            // 'layout' property is required."
            if (settings.PropertyIsNull(propertyName))
            {
                throw new Exception(
                    $"A valid '{propertyName}' property is required.");
            }
        }

        /// <summary>
        /// Because of ref, a copy method can replace the model instance as well as set its
        /// properties. UpdateSoftClientUser saves whichever instance the variable holds afterwards.
        /// </summary>
        private delegate void CopySettingsMethod(
            ref SoftClientUserModel user, JObject settings);

        private void UpdateSoftClientUser(
            int userId, JObject settings, CopySettingsMethod copyMethod)
        {
            using (var requestSettings = new RequestSettings())
            {
                // The model starts with only UserId set. Other properties keep their defaults
                // unless copyMethod assigns them, and this whole model is passed to
                // UpdateSoftClientUserSettings.
                var user = new SoftClientUserModel { UserId = userId };
                copyMethod?.Invoke(ref user, settings);
                requestSettings.GetUserDomain().UpdateSoftClientUserSettings(user);
            }
        }

        #region IDUCD Settings

        [HttpGet]
        [Route("softclient/iducd/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iducd(int userId)
        {
            try
            {
                var userModel = LoadSoftClientUser(userId);
                var response = new JObject();
                // Both values are added as they stand, without the empty-string substitution that
                // LoadLayout and LoadPreferences apply.
                response.Add(new JProperty("preferences", userModel.IducdPreferences));
                response.Add(new JProperty("layout", userModel.IducdLayout));
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("softclient/iducd/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iducd(
            int userId, [FromBody] JObject settings)
        {
            // Validation has its own try block, so its specific message reaches the caller as a
            // 400 and no save is attempted.
            try
            {
                ValidateSettings(userId, settings, ValidateIducdSettings);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            // Any exception during the save is discarded and replaced by a fixed 400 message;
            // nothing is logged here.
            try
            {
                UpdateSoftClientUser(
                    userId, settings, CopyIducdSettingsToSoftClientUserModel);

                return Ok("Successfully saved Soft Client user settings.");
            }
            catch
            {
                return BadRequest("Failed to save Soft Client user settings.");
            }
        }

        private void ValidateIducdSettings(JObject settings)
        {
            // Both properties are required. Layout is checked first, so a body missing both
            // reports 'layout'.
            ValidateSettingsProperty(settings, "layout");
            ValidateSettingsProperty(settings, "preferences");
        }

        private static void CopyIducdSettingsToSoftClientUserModel(ref SoftClientUserModel user, JObject settings)
        {
            // Each section is read with the ParseObject extension, using the same property names
            // the validation checked.
            user.IducdLayout = settings.ParseObject("layout");
            user.IducdPreferences = settings.ParseObject("preferences");
        }

        #endregion IDUCD Settings

        #region IDUCT Settings

        [HttpGet]
        [Route("softclient/iduct/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduct(int userId)
        {
            try
            {
                var userModel = LoadSoftClientUser(userId);
                var response = new JObject();
                // Only preferences is returned for this section.
                response.Add(new JProperty("preferences", userModel.IductPreferences));
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("softclient/iduct/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduct(
            int userId, [FromBody] JObject settings)
        {
            try
            {
                ValidateSettings(userId, settings, ValidateIductSettings);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            try
            {
                // The same save path as Iducd, but only the IDUCT preferences are copied into the
                // new model.
                UpdateSoftClientUser(
                    userId, settings, CopyIductSettingsToSoftClientUserModel);

                return Ok("Successfully saved Soft Client user settings.");
            }
            catch
            {
                return BadRequest("Failed to save Soft Client user settings.");
            }
        }

        private void ValidateIductSettings(JObject settings)
        {
            // Only preferences is required for this section.
            ValidateSettingsProperty(settings, "preferences");
        }

        private static void CopyIductSettingsToSoftClientUserModel(ref SoftClientUserModel user, JObject settings)
        {
            user.IductPreferences = settings.ParseObject("preferences");
        }

        #endregion IDUCT Settings

        #region IDUCH Settings

        [HttpGet]
        [Route("softclient/iduch/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduch(int userId)
        {
            try
            {
                // The same load-and-wrap flow as the Iducd GET, returning IduchPreferences.
                var userModel = LoadSoftClientUser(userId);
                var response = new JObject();
                response.Add(new JProperty("preferences", userModel.IduchPreferences));
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("softclient/iduch/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduch(
            int userId, [FromBody] JObject settings)
        {
            try
            {
                ValidateSettings(userId, settings, ValidateIduchSettings);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            try
            {
                UpdateSoftClientUser(
                    userId, settings, CopyIduchSettingsToSoftClientUserModel);

                return Ok("Successfully saved Soft Client user settings.");
            }
            catch
            {
                return BadRequest("Failed to save Soft Client user settings.");
            }
        }

        private void ValidateIduchSettings(JObject settings)
        {
            // Only preferences is required for this section.
            ValidateSettingsProperty(settings, "preferences");
        }

        private void CopyIduchSettingsToSoftClientUserModel(ref SoftClientUserModel user, JObject settings)
        {
            user.IduchPreferences = settings.ParseObject("preferences");
        }

        #endregion IDUCH Settings

        #region IDUCS Settings

        [HttpGet]
        [Route("softclient/iducs/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iducs(int userId)
        {
            try
            {
                var userModel = LoadSoftClientUser(userId);
                var response = new JObject();
                // Returns IducsPreferences under the key "preferences", like the other
                // single-section GETs.
                response.Add(new JProperty("preferences", userModel.IducsPreferences));
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("softclient/iducs/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iducs(
            int userId, [FromBody] JObject settings)
        {
            try
            {
                ValidateSettings(userId, settings, ValidateIducsSettings);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            try
            {
                UpdateSoftClientUser(
                    userId, settings, CopyIducsSettingsToSoftClientUserModel);

                return Ok("Successfully saved Soft Client user settings.");
            }
            catch
            {
                return BadRequest("Failed to save Soft Client user settings.");
            }
        }

        private void ValidateIducsSettings(JObject settings)
        {
            // Only preferences is required for this section.
            ValidateSettingsProperty(settings, "preferences");
        }

        private static void CopyIducsSettingsToSoftClientUserModel(ref SoftClientUserModel user, JObject settings)
        {
            user.IducsPreferences = settings.ParseObject("preferences");
        }

        #endregion IDUCS Settings

        #region IDUCI Settings

        [HttpGet]
        [Route("softclient/iduci/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduci(int userId)
        {
            try
            {
                var userModel = LoadSoftClientUser(userId);
                var response = new JObject();
                // Returns IduciPreferences under the key "preferences".
                response.Add(new JProperty("preferences", userModel.IduciPreferences));
                return Ok(response);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }
        }

        [HttpPost]
        [Route("softclient/iduci/{userId}")]
        [ClientAuthorization(
            CmsApiClientType.AriaClient,
            CmsApiClientType.SwaggerClient)]
        [Obsolete]
        public IHttpActionResult Iduci(
            int userId, [FromBody] JObject settings)
        {
            try
            {
                ValidateSettings(userId, settings, ValidateIduciSettings);
            }
            catch (Exception ex)
            {
                return BadRequest(ex.Message);
            }

            try
            {
                UpdateSoftClientUser(
                    userId, settings, CopyIduciSettingsToSoftClientUserModel);

                return Ok("Successfully saved Soft Client user settings.");
            }
            catch
            {
                return BadRequest("Failed to save Soft Client user settings.");
            }
        }

        private void ValidateIduciSettings(JObject settings)
        {
            ValidateSettingsProperty(settings, "preferences");
        }

        private static void CopyIduciSettingsToSoftClientUserModel(ref SoftClientUserModel user, JObject settings)
        {
            // Only IduciPreferences is set. The model's other section properties stay at their
            // defaults when it is saved.
            user.IduciPreferences = settings.ParseObject("preferences");
        }

        #endregion IDUCI Settings
    }
}
