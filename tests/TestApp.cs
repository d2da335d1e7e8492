using System.Net.Http.Headers;
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

/// <summary>
/// The program as Program.cs joins it, started on its own empty MariaDB database, which is dropped at the end.
/// </summary>
public sealed class TestApp : IDisposable
{
    public string Database { get; } = "recruit_test_" + Guid.NewGuid().ToString("N");
    private readonly List<WebApplicationFactory<Program>> _started = new();

    public WebApplicationFactory<Program> Start()
    {
        var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            builder.UseSetting("ConnectionStrings:DefaultConnection",
                $"Server=localhost;Port=3306;Database={Database};User=recruit;Password=recruit"));
        _started.Add(factory);
        return factory;
    }

    private WebApplicationFactory<Program> Factory => _started.Count > 0 ? _started[^1] : Start();

    public HttpClient Client(string? userId = null, string name = "ผู้ทดสอบ")
    {
        var client = Factory.CreateClient();
        if (userId != null)
        {
            var key = Factory.Services.GetRequiredService<IConfiguration>()["Jwt:Key"]!;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SignIn.CreateToken(userId, name, key));
        }
        return client;
    }

    public T Query<T>(Func<ApplicationDbContext, T> query)
    {
        using var scope = Factory.Services.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());
    }

    public void Dispose()
    {
        if (_started.Count > 0)
            Query(db => db.Database.EnsureDeleted());
        _started.ForEach(factory => factory.Dispose());
    }
}
