/*
 * Fills the OpenAPI description of the "v1" document from an embedded resource whose name contains
 * ApiDescription.md, and leaves any description that is already set. When no resource can be
 * opened, the description becomes an empty string.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Velrarix.CMS.ApiWeb.Middlewares;

public class DescriptionDocumentFilter : IDocumentFilter
{
	public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
	{
		if (string.IsNullOrWhiteSpace(swaggerDoc.Info.Description) &&
			context.DocumentName == "v1") // Add to the `v1` document
		{
			//Load description file
			Stream? stream = GetTextFileResourceStream();
			//Read-out stream and put it into the info description
			string description = GetDoc(stream);
			swaggerDoc.Info.Description = description;
		}
	}

	private string GetDoc(Stream? stream)
	{
		if (stream == null)
		{
			return "";
		}

		StreamReader reader = new(stream);
		return reader.ReadToEnd();
	}

	private Stream? GetTextFileResourceStream()
	{
		try
		{
			var assembly = typeof(Program).Assembly;
			// If several resource names contain the text, the first match is used.
			var resourceName = assembly.GetManifestResourceNames()
										.FirstOrDefault(b => b.Contains("ApiDescription.md"));

			return assembly.GetManifestResourceStream(resourceName);
		}
		catch (Exception)
		{
			// With no matching name, resourceName is null and GetManifestResourceStream throws, so
			// this empty stream yields an empty description.
			return new MemoryStream(0);
		}
	}
}
