/*
 * Serves files from a folder under the application's base directory through the IFileProvider
 * interface. The folder and its PhysicalFileProvider are created on the first
 * GetDirectoryContents, GetFileInfo or Watch call, and that provider is reused for every later
 * call.
 */
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.FileProviders.Physical;
using Microsoft.Extensions.Primitives;

namespace Velrarix.CMS.ApiWeb.Middlewares;

public class AlternateStaticFileProvider : IFileProvider
{
    private string root;
    private PhysicalFileProvider? physicalFileProvider;

    public AlternateStaticFileProvider(string root)
    {
        // A relative root ends up below AppContext.BaseDirectory, while an absolute root replaces
        // it, as Path.Combine does.
        this.root = Path.Combine(AppContext.BaseDirectory, root);
    }

    private PhysicalFileProvider GetPhysicalFileProvider()
    {
        // ensure the root folder exists
        if (!Directory.Exists(root))
        {
            Directory.CreateDirectory(root);
        }

        if (physicalFileProvider == null)
        {
            physicalFileProvider = new PhysicalFileProvider(root);
        }

        return physicalFileProvider;
    }

    public IDirectoryContents GetDirectoryContents(string subpath)
    {
        return GetPhysicalFileProvider().GetDirectoryContents(subpath);
    }
    public IFileInfo GetFileInfo(string subpath)
    {
        return GetPhysicalFileProvider().GetFileInfo(subpath);
    }
    public IChangeToken Watch(string filter)
    {
        return GetPhysicalFileProvider().Watch(filter);
    }
}
