/*
 * Reads the current set of node strings and saves a replacement set with a time-to-live.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace QuestionnaireStudioPro.Services.NodeRegistry;

public interface INodeStore
{
    HashSet<string> GetNodes();
    Task SaveNodes(HashSet<string> nodes, TimeSpan ttl);
}
