/*
 * EF Core context with one table per DbSet: clients, alarm settings and alarm records. Its options
 * come from dependency injection, where the host chooses SQLite.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Records;

namespace Zalvotia.Ics.Gas;

public class GasDbContext(DbContextOptions<GasDbContext> options) : DbContext(options)
{
    public DbSet<GasClient> GasClients { get; set; }

    public DbSet<GasClientAlarmSetting> GasClientAlarmSettings { get; set; }

    public DbSet<GasAlarmRecord> GasAlarmRecords { get; set; }
}
