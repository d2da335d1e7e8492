// Stand-in for the organisation's sign-in service, which is not rebuilt here. It issues what the service
// accepts: a bearer token naming the user ("sub", read as the name-identifier claim) and "name",
// signed (HS256) with the Jwt:Key of src/appsettings.json.
// Usage: dotnet run --project stubs/SignIn -- <userId> "<full name>" [path to appsettings.json]
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

public static class SignIn
{
    public static string CreateToken(string userId, string name, string key)
    {
        return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Subject = new ClaimsIdentity(new[] { new Claim("sub", userId), new Claim("name", name) }),
            SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(key)), SecurityAlgorithms.HmacSha256),
        });
    }

    public static void Main(string[] args)
    {
        var settings = args.Length > 2 ? args[2] : "src/appsettings.json";
        var key = JsonDocument.Parse(File.ReadAllText(settings)).RootElement.GetProperty("Jwt").GetProperty("Key").GetString()!;
        Console.WriteLine(CreateToken(args[0], args[1], key));
    }
}
