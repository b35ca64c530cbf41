// Stand-in for the component through which the program drives the user's IRC client, a host program
// that does not run here. The connected servers come from ChocoatServers.txt in the working folder,
// one line a server: its name, then its channels. Each nick change and each message is appended as
// one line, with its server and channel, to ChocoatLog.txt beside it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Chocoat
{
    public class ChocoatComponents : Component, ISupportInitialize
    {
        private const string ServersFile = "ChocoatServers.txt";
        private const string LogFile = "ChocoatLog.txt";

        public ChocoatComponents(IContainer container)
        {
            container.Add(this);
        }

        public bool Enable { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Each server's line split into its name and channels; the server ID is its place from 1.</summary>
        private static List<string[]> ReadServers()
        {
            List<string[]> servers = new List<string[]>();
            if (File.Exists(ServersFile))
            {
                foreach (string line in File.ReadAllLines(ServersFile))
                {
                    string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > 0)
                    {
                        servers.Add(words);
                    }
                }
            }
            return servers;
        }

        public string[] GetConnectedServerList()
        {
            return ReadServers().ConvertAll(words => words[0]).ToArray();
        }

        /// <summary>0 where no connected server has that name.</summary>
        public int FindServerID(string serverName)
        {
            return ReadServers().FindIndex(words => words[0] == serverName) + 1;
        }

        public string[] GetChannelList(int serverID)
        {
            string[] words = ReadServers()[serverID - 1];
            string[] channels = new string[words.Length - 1];
            Array.Copy(words, 1, channels, 0, channels.Length);
            return channels;
        }

        public void ChangeNick(int serverID, string nick)
        {
            Log(serverID, "NICK " + nick);
        }

        public void SendPrivateMessage(int serverID, string channel, string message)
        {
            Log(serverID, "PRIVMSG " + channel + " :" + message);
        }

        private static void Log(int serverID, string line)
        {
            List<string[]> servers = ReadServers();
            string serverName = 0 < serverID && serverID <= servers.Count ? servers[serverID - 1][0] : "(server " + serverID + ")";
            File.AppendAllText(LogFile, serverName + " " + line + Environment.NewLine);
        }
    }
}
