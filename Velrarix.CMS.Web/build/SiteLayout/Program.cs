// Build step of the web site: lays out what Mono's System.Web needs to serve it as a precompiled site.
//
//   SiteLayout --assembly <Velrarix.CMS.Web.dll> --site <site folder> [--source <folder with App_LocalResources>]
//
// 1. <site>/PrecompiledApp.config, which makes Mono treat the site as precompiled (no markup needed).
// 2. <site>/bin/<class>.compiled for each ASP.* class of the assembly: its virtual path (read from the
//    class's constructor, which sets AppRelativeVirtualPath, or for a theme from its
//    AppRelativeTemplateSourceDirectory), so that ~/Login.aspx or LoadControl("~/x.ascx") finds the class;
//    ASP.global_asax is mapped as the application (/global.asax). Mono's lookup is case-sensitive, so a "~/" path
//    literal of the assembly spelt with other case than a class's path (~/CMSWindow.master for
//    ~/CMSWindow.Master) gets a map of its own.
// 3. <site>/bin/App_GlobalResources.compiled, which makes Mono load App_GlobalResources.dll for
//    GetGlobalResourceObject.
// 4. For each <source>/<dir>/App_LocalResources folder: <site>/bin/App_LocalResources.<dir>.dll holding
//    "<file>.resources" for each <file>.resx (the page's or control's file name, e.g. Login.aspx.resx), and
//    its .compiled map (virtualPath /<dir>/App_LocalResources/), which is how Mono finds a page's
//    GetLocalResourceObject texts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text;
using System.Xml.Linq;

namespace SiteLayout
{
    internal static class Program
    {
        private const byte Ldstr = 0x72;
        private const byte Call = 0x28;
        private const byte Callvirt = 0x6F;

        private static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            if (!options.ContainsKey("--assembly") || !options.ContainsKey("--site"))
            {
                Console.Error.WriteLine("usage: SiteLayout --assembly <web assembly> --site <site folder> [--source <resources source folder>]");
                return 2;
            }

            string site = options["--site"];
            string bin = Path.Combine(site, "bin");
            Directory.CreateDirectory(bin);
            foreach (string old in Directory.GetFiles(bin, "*.compiled").Concat(Directory.GetFiles(bin, "App_LocalResources.*.dll")))
            {
                File.Delete(old);
            }

            File.WriteAllText(Path.Combine(site, "PrecompiledApp.config"), "<precompiledApp version=\"2\" updatable=\"false\"/>\n");

            int count = WritePageMaps(options["--assembly"], bin);
            if (count < 0)
            {
                return 1;
            }
            WriteMap(Path.Combine(bin, "App_GlobalResources.compiled"), 9, "/App_GlobalResources/", "App_GlobalResources", null);

            int resourceAssemblies = 0;
            string source;
            if (options.TryGetValue("--source", out source) && Directory.Exists(source))
            {
                resourceAssemblies = WriteLocalResources(source, bin);
            }

            Console.WriteLine("SiteLayout: {0} page/control/theme maps, {1} local resource assemblies in {2}", count, resourceAssemblies, bin);
            return 0;
        }

        private static void WriteMap(string path, int resultType, string virtualPath, string assembly, string type)
        {
            // Mono reads resultType as the first attribute.
            XElement preserve = new XElement("preserve",
                new XAttribute("resultType", resultType),
                new XAttribute("virtualPath", virtualPath),
                new XAttribute("hash", "0"),
                new XAttribute("filehash", "0"),
                new XAttribute("flags", "110000"),
                new XAttribute("assembly", assembly));
            if (type != null)
            {
                preserve.Add(new XAttribute("type", type));
            }
            new XDocument(new XDeclaration("1.0", "utf-8", null), preserve).Save(path);
        }

        /// <summary>Writes one .compiled map for each ASP.* class with a virtual path; -1 on a clash.</summary>
        private static int WritePageMaps(string assemblyPath, string bin)
        {
            using (FileStream stream = File.OpenRead(assemblyPath))
            using (PEReader pe = new PEReader(stream))
            {
                MetadataReader md = pe.GetMetadataReader();
                string assemblyName = md.GetString(md.GetAssemblyDefinition().Name);
                Dictionary<string, string> byPath = new Dictionary<string, string>(StringComparer.Ordinal);
                foreach (TypeDefinitionHandle handle in md.TypeDefinitions)
                {
                    TypeDefinition type = md.GetTypeDefinition(handle);
                    if (md.GetString(type.Namespace) != "ASP" || !type.GetDeclaringType().IsNil)
                    {
                        continue;
                    }
                    string name = md.GetString(type.Name);
                    string virtualPath;
                    int resultType = 3;
                    if (name == "global_asax")
                    {
                        virtualPath = "/global.asax";
                        resultType = 8;
                    }
                    else
                    {
                        virtualPath = FindAssignedString(md, pe, type, ".ctor", "set_AppRelativeVirtualPath")
                            ?? FindReturnedString(md, pe, type, "get_AppRelativeTemplateSourceDirectory");
                        if (virtualPath == null)
                        {
                            continue;
                        }
                        virtualPath = virtualPath.TrimStart('~');
                        if (!virtualPath.StartsWith("/"))
                        {
                            virtualPath = "/" + virtualPath;
                        }
                        if (virtualPath.Length > 1)
                        {
                            virtualPath = virtualPath.TrimEnd('/');
                        }
                    }

                    string other;
                    if (byPath.TryGetValue(virtualPath, out other))
                    {
                        Console.Error.WriteLine("SiteLayout: error: ASP.{0} and ASP.{1} both have the virtual path {2}", other, name, virtualPath);
                        return -1;
                    }
                    byPath.Add(virtualPath, name);
                    WriteMap(Path.Combine(bin, (name == "global_asax" ? "App_global.asax" : name) + ".compiled"),
                        resultType, virtualPath, assemblyName, "ASP." + name);
                }
                return byPath.Count + WriteAskedForPathMaps(md, bin, assemblyName, byPath);
            }
        }

        /// <summary>
        /// Mono looks precompiled paths up case-sensitively (unless MONO_IOMAP=case), so a page that asks for
        /// ~/CMSWindow.master does not find the class mapped as /CMSWindow.Master. For each "~/" path literal of
        /// the assembly that matches a mapped path only when case is ignored, writes one more map with the path
        /// spelt as it is asked for (one map per spelling), pointing at the same class.
        /// </summary>
        private static int WriteAskedForPathMaps(MetadataReader md, string bin, string assemblyName, Dictionary<string, string> byPath)
        {
            Dictionary<string, string> byPathIgnoringCase = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string mapped in byPath.Keys)
            {
                byPathIgnoringCase[mapped] = mapped;
            }
            HashSet<string> written = new HashSet<string>(StringComparer.Ordinal);
            UserStringHandle handle = MetadataTokens.UserStringHandle(1);
            while (!handle.IsNil)
            {
                string literal = md.GetUserString(handle);
                handle = md.GetNextHandle(handle);
                if (!literal.StartsWith("~/", StringComparison.Ordinal))
                {
                    continue;
                }
                string asked = literal.Substring(1);
                string mapped;
                if (byPath.ContainsKey(asked) || !byPathIgnoringCase.TryGetValue(asked, out mapped) || !written.Add(asked))
                {
                    continue;
                }
                string name = byPath[mapped];
                WriteMap(Path.Combine(bin, name + "." + written.Count + ".compiled"), 3, asked, assemblyName, "ASP." + name);
            }
            return written.Count;
        }

        private static MethodBodyBlock FindBody(MetadataReader md, PEReader pe, TypeDefinition type, string methodName)
        {
            foreach (MethodDefinitionHandle methodHandle in type.GetMethods())
            {
                MethodDefinition method = md.GetMethodDefinition(methodHandle);
                if (md.GetString(method.Name) == methodName && method.RelativeVirtualAddress != 0)
                {
                    return pe.GetMethodBody(method.RelativeVirtualAddress);
                }
            }
            return null;
        }

        /// <summary>The string that the method passes (ldstr, then call) to the named setter.</summary>
        private static string FindAssignedString(MetadataReader md, PEReader pe, TypeDefinition type, string methodName, string setterName)
        {
            MethodBodyBlock body = FindBody(md, pe, type, methodName);
            if (body == null)
            {
                return null;
            }
            byte[] il = body.GetILBytes();
            for (int i = 0; i + 10 <= il.Length; i++)
            {
                if (il[i] == Ldstr && (il[i + 5] == Call || il[i + 5] == Callvirt))
                {
                    int stringToken = BitConverter.ToInt32(il, i + 1);
                    int methodToken = BitConverter.ToInt32(il, i + 6);
                    if ((stringToken >> 24) != 0x70)
                    {
                        continue;
                    }
                    if (MethodName(md, methodToken) == setterName)
                    {
                        return md.GetUserString(MetadataTokens.UserStringHandle(stringToken & 0xFFFFFF));
                    }
                }
            }
            return null;
        }

        /// <summary>The string a getter returns (its first ldstr).</summary>
        private static string FindReturnedString(MetadataReader md, PEReader pe, TypeDefinition type, string getterName)
        {
            MethodBodyBlock body = FindBody(md, pe, type, getterName);
            if (body == null)
            {
                return null;
            }
            byte[] il = body.GetILBytes();
            for (int i = 0; i + 5 <= il.Length; i++)
            {
                int stringToken = il[i] == Ldstr ? BitConverter.ToInt32(il, i + 1) : 0;
                if ((stringToken >> 24) == 0x70)
                {
                    return md.GetUserString(MetadataTokens.UserStringHandle(stringToken & 0xFFFFFF));
                }
            }
            return null;
        }

        private static string MethodName(MetadataReader md, int token)
        {
            EntityHandle handle;
            try
            {
                handle = MetadataTokens.EntityHandle(token);
            }
            catch (ArgumentException)
            {
                return null;
            }
            switch (handle.Kind)
            {
                case HandleKind.MemberReference:
                    return md.GetString(md.GetMemberReference((MemberReferenceHandle)handle).Name);
                case HandleKind.MethodDefinition:
                    return md.GetString(md.GetMethodDefinition((MethodDefinitionHandle)handle).Name);
                default:
                    return null;
            }
        }

        /// <summary>Compiles each App_LocalResources folder below source into an assembly with its map.</summary>
        private static int WriteLocalResources(string source, string bin)
        {
            int count = 0;
            string root = Path.GetFullPath(source);
            foreach (string folder in Directory.GetDirectories(root, "App_LocalResources", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
            {
                string parent = Path.GetRelativePath(root, Path.GetDirectoryName(folder)).Replace('\\', '/');
                if (parent == ".")
                {
                    parent = string.Empty;
                }
                string virtualPath = "/" + (parent.Length > 0 ? parent + "/" : string.Empty) + "App_LocalResources/";
                string assemblyName = "App_LocalResources." + (parent.Length > 0 ? parent.Replace('/', '.').ToLowerInvariant() : "root");

                List<KeyValuePair<string, byte[]>> resources = new List<KeyValuePair<string, byte[]>>();
                foreach (string resx in Directory.GetFiles(folder, "*.resx").OrderBy(f => f, StringComparer.Ordinal))
                {
                    // Login.aspx.resx -> Login.aspx.resources; culture-specific files (Login.aspx.fr.resx) are not used.
                    string fileName = Path.GetFileNameWithoutExtension(resx);
                    string extension = Path.GetExtension(fileName).ToLowerInvariant();
                    if (extension != ".aspx" && extension != ".ascx" && extension != ".master" && extension != ".ashx" && extension != ".asmx")
                    {
                        continue;
                    }
                    resources.Add(new KeyValuePair<string, byte[]>(fileName + ".resources", CompileResx(resx)));
                }
                if (resources.Count == 0)
                {
                    continue;
                }
                File.WriteAllBytes(Path.Combine(bin, assemblyName + ".dll"), BuildResourceAssembly(assemblyName, resources));
                WriteMap(Path.Combine(bin, assemblyName + ".compiled"), 0, virtualPath, assemblyName, null);
                count++;
            }
            return count;
        }

        /// <summary>The .resources form of a ResX file's string values.</summary>
        private static byte[] CompileResx(string resxPath)
        {
            XDocument resx = XDocument.Load(resxPath);
            using (MemoryStream output = new MemoryStream())
            {
                using (ResourceWriter writer = new ResourceWriter(output))
                {
                    foreach (XElement data in resx.Root.Elements("data"))
                    {
                        XAttribute type = data.Attribute("type");
                        if (type != null && !type.Value.StartsWith("System.String", StringComparison.Ordinal))
                        {
                            throw new InvalidDataException(resxPath + ": only string values are supported (" + (string)data.Attribute("name") + ")");
                        }
                        writer.AddResource((string)data.Attribute("name"), (string)data.Element("value") ?? string.Empty);
                    }
                    writer.Generate();
                }
                return output.ToArray();
            }
        }

        /// <summary>A library assembly with no code, holding the given manifest resources.</summary>
        private static byte[] BuildResourceAssembly(string name, List<KeyValuePair<string, byte[]>> resources)
        {
            MetadataBuilder metadata = new MetadataBuilder();
            metadata.AddModule(0, metadata.GetOrAddString(name + ".dll"), metadata.GetOrAddGuid(Guid.NewGuid()), default(GuidHandle), default(GuidHandle));
            metadata.AddAssembly(metadata.GetOrAddString(name), new Version(0, 0, 0, 0), default(StringHandle), default(BlobHandle), 0, AssemblyHashAlgorithm.Sha1);
            metadata.AddTypeDefinition(default(TypeAttributes), default(StringHandle), metadata.GetOrAddString("<Module>"), default(EntityHandle),
                MetadataTokens.FieldDefinitionHandle(1), MetadataTokens.MethodDefinitionHandle(1));

            BlobBuilder managedResources = new BlobBuilder();
            foreach (KeyValuePair<string, byte[]> resource in resources)
            {
                int offset = managedResources.Count;
                managedResources.WriteInt32(resource.Value.Length);
                managedResources.WriteBytes(resource.Value);
                managedResources.Align(8);
                metadata.AddManifestResource(ManifestResourceAttributes.Public, metadata.GetOrAddString(resource.Key), default(EntityHandle), (uint)offset);
            }

            ManagedPEBuilder peBuilder = new ManagedPEBuilder(PEHeaderBuilder.CreateLibraryHeader(), new MetadataRootBuilder(metadata),
                new BlobBuilder(), managedResources: managedResources);
            BlobBuilder image = new BlobBuilder();
            peBuilder.Serialize(image);
            return image.ToArray();
        }
    }
}
