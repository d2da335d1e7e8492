/*
 * Hosts the program in memory through WebApplicationFactory, with its connection string pointed at
 * a database that belongs to this instance. It hands out HTTP clients, scoped DbContext queries
 * and scoped service calls. Every helper uses the most recently started factory and starts one if
 * none exists. Dispose deletes the database through that factory and then disposes every factory.
 * The Api extensions send requests under /api/v1 and unpack the JSON reply.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

/// <summary>
/// The program as Program.cs joins it, started on its own empty MariaDB database, which is dropped at the end.
/// </summary>
public sealed class TestApp : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so each instance gets a distinct name
    /// made only of letters, digits and underscores.
    /// </summary>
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

    /// <summary>
    /// Falling back to Start lets a helper be used before any explicit Start.
    /// </summary>
    private WebApplicationFactory<Program> Factory => _started.Count > 0 ? _started[^1] : Start();

    public HttpClient Client(string? userId = null, string name = "ผู้ทดสอบ")
    {
        var client = Factory.CreateClient();
        if (userId != null)
        {
            // The token is signed with the Jwt:Key from the running host's own configuration.
            var key = Factory.Services.GetRequiredService<IConfiguration>()["Jwt:Key"]!;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SignIn.CreateToken(userId, name, key));
        }
        return client;
    }

    public T Query<T>(Func<ApplicationDbContext, T> query)
    {
        // Each call gets a fresh scope and context, which are disposed on return. A query must
        // therefore materialise its result, for example with ToList, inside the lambda.
        using var scope = Factory.Services.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());
    }

    public async Task<T> Call<TService, T>(Func<TService, Task<T>> call) where TService : notnull
    {
        using var scope = Factory.Services.CreateScope();
        return await call(scope.ServiceProvider.GetRequiredService<TService>());
    }

    public void Dispose()
    {
        // This skips deletion when nothing was started, because Query would otherwise call Start
        // just to delete.
        if (_started.Count > 0)
            Query(db => db.Database.EnsureDeleted());
        _started.ForEach(factory => factory.Dispose());
    }
}

public static class Api
{
    /// <summary>
    /// Sends to /api/v1/{path} and returns the status with the parsed ResponseObject (default when the body is empty).
    /// </summary>
    public static async Task<(HttpStatusCode Status, JsonElement Body)> Send(this HttpClient client, HttpMethod method, string path, object? body = null)
    {
        // A null body sends the request with no content at all.
        using var request = new HttpRequestMessage(method, "/api/v1/" + path) { Content = body == null ? null : JsonContent.Create(body) };
        using var response = await client.SendAsync(request);
        var text = await response.Content.ReadAsStringAsync();
        // Clone gives an element that does not depend on the parsed JsonDocument. An empty body
        // yields a default element with an undefined kind.
        return (response.StatusCode, text.Length == 0 ? default : JsonDocument.Parse(text).RootElement.Clone());
    }

    /// <summary>
    /// Sends and asserts 200, returning the envelope's result.
    /// </summary>
    public static async Task<JsonElement> Ok(this HttpClient client, HttpMethod method, string path, object? body = null)
    {
        var (status, reply) = await client.Send(method, path, body);
        // The failure message carries the method, path, numeric status and body.
        Assert.True(status == HttpStatusCode.OK, $"{method} {path}: {(int)status} {reply}");
        // GetProperty throws if the reply has no result property.
        return reply.GetProperty("result");
    }

    /// <summary>
    /// Sends and asserts the 500 that BaseController.Error gives, with the exception's message.
    /// </summary>
    public static async Task Fails(this HttpClient client, HttpMethod method, string path, string message, object? body = null)
    {
        var (status, reply) = await client.Send(method, path, body);
        Assert.Equal(HttpStatusCode.InternalServerError, status);
        Assert.Equal(message, reply.GetProperty("message").GetString());
    }
}
