// A stand-in for the asynchronous upload of the Telerik.Web.UI suite, written from the web site's callers
// only. The control renders a plain file field (and makes the form multipart); on the post-back the posted
// file is handed to the handler named by HttpHandlerUrl (an AsyncUploadHandler, as the real upload would
// have done before the post) and FileUploaded is raised for it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI.AsyncUpload
{
    public enum MultipleFileSelection
    {
        Disabled,
        Automatic
    }
}

namespace Telerik.Web.UI
{
    /// <summary>A file that came with the request.</summary>
    public class UploadedFile
    {
        private readonly HttpPostedFile _postedFile;

        public UploadedFile(HttpPostedFile postedFile)
        {
            _postedFile = postedFile;
        }

        /// <summary>The file's name without the client's folder.</summary>
        public string FileName
        {
            get { return Path.GetFileName(_postedFile.FileName); }
        }

        public string ContentType
        {
            get { return _postedFile.ContentType; }
        }

        public long ContentLength
        {
            get { return _postedFile.ContentLength; }
        }

        /// <summary>The file's content, read from its start.</summary>
        public Stream InputStream
        {
            get
            {
                Stream stream = _postedFile.InputStream;
                if (stream.CanSeek)
                {
                    stream.Position = 0;
                }
                return stream;
            }
        }

        public void SaveAs(string fileName)
        {
            _postedFile.SaveAs(fileName);
        }
    }

    public class UploadedFileCollection : ReadOnlyCollection<UploadedFile>
    {
        public UploadedFileCollection(IList<UploadedFile> files)
            : base(files)
        {
        }
    }

    public class FileUploadedEventArgs : EventArgs
    {
        public FileUploadedEventArgs(UploadedFile file, IAsyncUploadResult uploadResult)
        {
            File = file;
            UploadResult = uploadResult;
            IsValid = true;
        }

        public UploadedFile File { get; private set; }

        public IAsyncUploadResult UploadResult { get; private set; }

        public bool IsValid { get; set; }
    }

    public delegate void FileUploadedEventHandler(object sender, FileUploadedEventArgs e);

    /// <summary>What the upload handler tells the control about one file.</summary>
    public interface IAsyncUploadResult
    {
        string FileName { get; set; }

        long ContentLength { get; set; }

        string ContentType { get; set; }
    }

    public class AsyncUploadResult : IAsyncUploadResult
    {
        public string FileName { get; set; }

        public long ContentLength { get; set; }

        public string ContentType { get; set; }
    }

    /// <summary>The control's settings as the handler sees them.</summary>
    public interface IAsyncUploadConfiguration
    {
        string TargetFolder { get; set; }

        string TempTargetFolder { get; set; }

        int MaxFileSize { get; set; }

        string[] AllowedFileExtensions { get; set; }
    }

    public class AsyncUploadConfiguration : IAsyncUploadConfiguration
    {
        public string TargetFolder { get; set; }

        public string TempTargetFolder { get; set; }

        public int MaxFileSize { get; set; }

        public string[] AllowedFileExtensions { get; set; }
    }

    /// <summary>Receives uploaded files; a site derives from it and overrides Process.</summary>
    public class AsyncUploadHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public virtual bool IsReusable
        {
            get { return false; }
        }

        /// <summary>Handles a request posting files straight to the handler.</summary>
        public virtual void ProcessRequest(HttpContext context)
        {
            var configuration = new AsyncUploadConfiguration();
            foreach (string key in context.Request.Files)
            {
                HttpPostedFile postedFile = context.Request.Files[key];
                if (postedFile != null && postedFile.ContentLength > 0)
                {
                    IAsyncUploadResult result = Process(new UploadedFile(postedFile), context, configuration, Path.GetRandomFileName());
                    context.Response.ContentType = "text/plain";
                    context.Response.Write(result == null ? string.Empty : result.FileName);
                }
            }
        }

        internal IAsyncUploadResult ProcessFile(UploadedFile file, HttpContext context, IAsyncUploadConfiguration configuration)
        {
            return Process(file, context, configuration, Path.GetRandomFileName());
        }

        /// <summary>Keeps the file; the default saves it under the temporary folder when one is set.</summary>
        protected virtual IAsyncUploadResult Process(UploadedFile file, HttpContext context, IAsyncUploadConfiguration configuration, string tempFileName)
        {
            if (!string.IsNullOrEmpty(configuration.TempTargetFolder))
            {
                file.SaveAs(Path.Combine(context.Server.MapPath(configuration.TempTargetFolder), tempFileName));
            }
            return CreateDefaultUploadResult<AsyncUploadResult>(file);
        }

        protected T CreateDefaultUploadResult<T>(UploadedFile file) where T : IAsyncUploadResult, new()
        {
            var result = new T();
            result.FileName = file.FileName;
            result.ContentLength = file.ContentLength;
            result.ContentType = file.ContentType;
            return result;
        }
    }

    public class AsyncUploadLocalization
    {
        public string Select { get; set; } = "Select";
    }

    public class RadAsyncUpload : WebControl, IPostBackDataHandler
    {
        private readonly AsyncUploadLocalization _localization = new AsyncUploadLocalization();
        private readonly List<UploadedFile> _uploadedFiles = new List<UploadedFile>();
        private readonly List<IAsyncUploadResult> _results = new List<IAsyncUploadResult>();

        public RadAsyncUpload()
            : base(HtmlTextWriterTag.Span)
        {
        }

        public string[] AllowedFileExtensions { get; set; } = new string[0];

        public int MaxFileInputsCount { get; set; }

        public int MaxFileSize { get; set; }

        public Telerik.Web.UI.AsyncUpload.MultipleFileSelection MultipleFileSelection { get; set; }

        public bool DisablePlugins { get; set; }

        public bool DisableChunkUpload { get; set; }

        public bool HideFileInput { get; set; }

        public bool EnablePermissionsCheck { get; set; }

        /// <summary>The handler (an AsyncUploadHandler) that receives each uploaded file.</summary>
        public string HttpHandlerUrl { get; set; }

        public string TargetFolder { get; set; }

        public string TemporaryFolder { get; set; }

        public string OnClientFileUploaded { get; set; }

        public string OnClientValidationFailed { get; set; }

        public string OnClientFileUploading { get; set; }

        public string OnClientFileUploadRemoved { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AsyncUploadLocalization Localization
        {
            get { return _localization; }
        }

        public UploadedFileCollection UploadedFiles
        {
            get { return new UploadedFileCollection(_uploadedFiles); }
        }

        public event FileUploadedEventHandler FileUploaded;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
                if (Page.Form != null)
                {
                    Page.Form.Enctype = "multipart/form-data";
                }
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "file");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Title, Localization.Select);
            if (AllowedFileExtensions != null && AllowedFileExtensions.Length > 0)
            {
                writer.AddAttribute("accept", string.Join(",", AllowedFileExtensions));
            }
            if (MultipleFileSelection == Telerik.Web.UI.AsyncUpload.MultipleFileSelection.Automatic)
            {
                writer.AddAttribute("multiple", "multiple");
            }
            if (!IsEnabled)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            }
            if (!string.IsNullOrEmpty(OnClientFileUploaded))
            {
                // The file is taken with the next post-back; the client hears of it at once.
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, "if (typeof(" + OnClientFileUploaded + ") == 'function') " + OnClientFileUploaded + "(this, TelerikStub.uploadArgs(this));");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        private bool IsAllowed(HttpPostedFile postedFile)
        {
            if (AllowedFileExtensions == null || AllowedFileExtensions.Length == 0)
            {
                return true;
            }
            string extension = Path.GetExtension(postedFile.FileName);
            return Array.Exists(AllowedFileExtensions, a => string.Equals(a, extension, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The handler at HttpHandlerUrl: the compiled handler file when there is one, else the type mapped to
        /// that path in system.web/httpHandlers; without either, the plain AsyncUploadHandler.
        /// </summary>
        private AsyncUploadHandler CreateHandler()
        {
            if (string.IsNullOrEmpty(HttpHandlerUrl))
            {
                return new AsyncUploadHandler();
            }
            string virtualPath = VirtualPathUtility.ToAbsolute(ResolveUrl(HttpHandlerUrl));
            if (HostingEnvironment.VirtualPathProvider != null && HostingEnvironment.VirtualPathProvider.FileExists(virtualPath))
            {
                return BuildManager.CreateInstanceFromVirtualPath(virtualPath, typeof(IHttpHandler)) as AsyncUploadHandler ?? new AsyncUploadHandler();
            }
            var handlers = WebConfigurationManager.GetSection("system.web/httpHandlers") as HttpHandlersSection;
            if (handlers != null)
            {
                string fileName = VirtualPathUtility.GetFileName(virtualPath);
                foreach (HttpHandlerAction action in handlers.Handlers)
                {
                    if (string.Equals(action.Path, fileName, StringComparison.OrdinalIgnoreCase) || string.Equals(VirtualPathUtility.GetFileName(action.Path), fileName, StringComparison.OrdinalIgnoreCase))
                    {
                        Type type = BuildManager.GetType(action.Type, false);
                        if (type != null && typeof(AsyncUploadHandler).IsAssignableFrom(type))
                        {
                            return (AsyncUploadHandler)Activator.CreateInstance(type);
                        }
                    }
                }
            }
            return new AsyncUploadHandler();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            HttpFileCollection files = Context.Request.Files;
            for (int i = 0; i < files.Count; i++)
            {
                if (files.GetKey(i) != postDataKey)
                {
                    continue;
                }
                HttpPostedFile postedFile = files[i];
                if (postedFile == null || string.IsNullOrEmpty(postedFile.FileName) || !IsAllowed(postedFile)
                    || (MaxFileSize > 0 && postedFile.ContentLength > MaxFileSize)
                    || (MaxFileInputsCount > 0 && _uploadedFiles.Count >= MaxFileInputsCount))
                {
                    continue;
                }
                _uploadedFiles.Add(new UploadedFile(postedFile));
            }
            if (_uploadedFiles.Count == 0)
            {
                return false;
            }
            var configuration = new AsyncUploadConfiguration
            {
                TargetFolder = TargetFolder,
                TempTargetFolder = TemporaryFolder,
                MaxFileSize = MaxFileSize,
                AllowedFileExtensions = AllowedFileExtensions
            };
            AsyncUploadHandler handler = CreateHandler();
            foreach (UploadedFile file in _uploadedFiles)
            {
                _results.Add(handler.ProcessFile(file, Context, configuration));
            }
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            for (int i = 0; i < _uploadedFiles.Count; i++)
            {
                FileUploaded?.Invoke(this, new FileUploadedEventArgs(_uploadedFiles[i], _results[i]));
            }
        }
    }
}
