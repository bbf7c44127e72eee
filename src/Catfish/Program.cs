using System;
using Catfish.Areas.Applets.Services;
using Catfish.Core.Authorization.Handlers;
using Catfish.Core.Contexts;
using Catfish.Core.ModelBinding;
using Catfish.Core.Services;
using Catfish.Helper;
using Catfish.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Piranha.AspNetCore.Services;
using Piranha.Manager;
using Piranha.Services;

var builder = WebApplication.CreateBuilder(args);
// Identity's default UI serves its own styles and scripts from the package, in any environment.
builder.WebHost.UseStaticWebAssets();

// A relative database path is taken from the content root, wherever the site is started from.
var connection = new SqliteConnectionStringBuilder(builder.Configuration.GetConnectionString("DefaultConnection"));
connection.DataSource = System.IO.Path.Combine(builder.Environment.ContentRootPath, connection.DataSource);
builder.Services.AddDbContext<AppDbContext>(options => options.UseSqlite(connection.ToString()));
builder.Services.AddDefaultIdentity<IdentityUser<Guid>>()
    .AddRoles<IdentityRole<Guid>>()
    .AddEntityFrameworkStores<AppDbContext>();

builder.Services.AddControllersWithViews();
builder.Services.AddRazorPages();
// The Manager pages need a login.
builder.Services.Configure<RazorPagesOptions>(options => options.Conventions.AuthorizeAreaFolder("Manager", "/"));
// Posted fields bind to the concrete type their ModelType names.
builder.Services.Configure<MvcOptions>(options => options.ModelBinderProviders.Insert(0, new FieldModelBinderProvider()));

// The stand-in's services that the views inject.
builder.Services.AddSingleton<IApplicationService, ApplicationService>();
builder.Services.AddSingleton<ManagerLocalizer>();
builder.Services.AddSingleton<PageStore>();

builder.Services.AddSingleton<ICatfishAppConfiguration, CatfishAppConfiguration>();
builder.Services.AddSingleton<IWorkflowService, WorkflowService>();
builder.Services.AddScoped<IEntityTemplateService, EntityTemplateService>();
builder.Services.AddScoped<IAuthorizationHandler, TemplateOperationsHandler>();
builder.Services.AddScoped<AppService>();
builder.Services.AddScoped<IAppService>(sp => sp.GetRequiredService<AppService>());
builder.Services.AddScoped<IAssetRegistry>(sp => sp.GetRequiredService<AppService>());

var app = builder.Build();

await SeedData.InitializeAsync(app.Services, app.Environment.ContentRootPath);

app.UseStaticFiles();
// The browser packages, from node_modules: everything under /lib, Vue 3 and Vuex where the applet loader asks.
var nodeModules = System.IO.Path.Combine(app.Environment.ContentRootPath, "node_modules");
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(nodeModules), RequestPath = "/lib" });
foreach (var package in new[] { "vue", "vuex" })
    app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(System.IO.Path.Combine(nodeModules, package, "dist")), RequestPath = "/assets/js/vue3" });
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.MapRazorPages();

app.Run();

public partial class Program
{
}
