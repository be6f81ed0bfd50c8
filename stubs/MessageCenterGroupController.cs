// Stand-in for the message center's group API (another service), answering from the settings.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;

namespace Zalvotia.Ics.MessageCenter;

public record MessageCenterGroup(Guid Id, string Name);

[ApiController]
[Route("api/ics/message-center/message-center-group")]
public class MessageCenterGroupController(IConfiguration configuration) : ControllerBase
{
    [HttpGet]
    public object GetList(string filter, int maxResultCount = 10) => new
    {
        items = configuration.GetSection("MessageCenter:Groups").Get<List<MessageCenterGroup>>()
            .Where(g => string.IsNullOrEmpty(filter) || g.Name.Contains(filter)).Take(maxResultCount)
    };
}
