/*
 * Keeps attribute names that the current XML import config has but the new stock config lacks,
 * then swaps the new config in. It reads attribute names from both configs, appends the missing
 * ones to a text list in the shared documents folder, and keeps the old config as a backup. Each
 * step logs a line, and an exception inside the sequence is logged and sets exit code 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;

namespace MergeCa {
  internal class Program {
    private static void Main(string[] args) {
      List<string> lines = new List<string>();
      // The list holds one name per line and stays empty when the file is absent.
      var customAttrFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Sample Vendor, Inc\OpenDX\customAttributes.txt");
      if (File.Exists(customAttrFilePath)) {
        lines = File.ReadLines(customAttrFilePath).ToList();
      }

      try {
        List<string> newAttrs = AdAttributes(@".\ImportConfigNew.xml");
        LogMessage(String.Format("Read in {0} stock attributes.", newAttrs.Count));

        bool touched = false;
        if (File.Exists(@".\ImportConfig.xml")) {
          List<string> existingAttrs = AdAttributes(@".\ImportConfig.xml");
          LogMessage(String.Format("Read in {0} existing attributes.", existingAttrs.Count));

          foreach (var attr in existingAttrs) {
            // For example, existing {a,b}, new {a} and list {} adds only b.
            if (!newAttrs.Contains(attr) && !lines.Contains(attr)) {
              lines.Add(attr);
              touched = true;
            }
          }
        }

        // The list is rewritten only when a name was added.
        if (touched) {
          File.WriteAllLines(customAttrFilePath, lines);
          LogMessage("Updated customAttrList");
        }

        // The old backup is deleted first because File.Move throws when its destination exists.
        if (File.Exists(@".\ImportConfigXml.bak")) {
          File.Delete(@".\ImportConfigXml.bak");
          LogMessage("Removed old ImportConfigXml.bak");
        }

        if (File.Exists(@".\ImportConfig.xml")) {
          File.Move(@".\ImportConfig.xml", "ImportConfigXml.bak");
          LogMessage("Renamed ImportConfig.xml to ImportConfigXml.bak");
        }

        // This runs even without an existing config, so the new file always becomes current.
        File.Move(@".\ImportConfigNew.xml", "ImportConfig.xml");
        LogMessage("Renamed ImportConfigNew.xml to ImportConfig.xml");
      } catch (Exception e) {
        LogMessage("Exception: " + e.Message);
        Environment.ExitCode = 1;
      }

      // The program pauses only when given more than one argument.
      if (args.Length > 1) {
        Console.WriteLine("Press a key to close program.");
        Console.ReadKey();
      }
    }

    private static void LogMessage(string message) {
      // The log is opened for appending and closed for each message.
      using (StreamWriter w = File.AppendText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Sample Vendor, Inc\OpenDX\MergeCa.log"))) {
        w.WriteLine(message);
      }
    }

    private static List<string> AdAttributes(string xmlFile) {
      XmlDocument doc = new XmlDocument();
      doc.Load(xmlFile);

      XmlNodeList nodes = doc.SelectNodes("/config/activeDirectory/attributes/attribute");
      // The set drops duplicate names, and nodes without a name attribute are skipped.
      HashSet<string> mergedNames = new HashSet<string>();

      if (nodes != null) {
        foreach (XmlNode node in nodes) {
          if (node.Attributes != null && node.Attributes["name"] != null) {
            string name = node.Attributes["name"].Value;
            if (!mergedNames.Contains(name)) {
              mergedNames.Add(name);
            }
          }
        }
      }

      return mergedNames.ToList();
    }
  }
}
