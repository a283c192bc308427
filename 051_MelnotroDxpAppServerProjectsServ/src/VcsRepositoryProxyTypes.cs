using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("wsdl", "4.0.30319.17929")]
[XmlType(Namespace = "http://tempuri.org/")]
public enum AccessType
{
    Read = 0,
    ReadWrite = 1,
    None = 2,
    Absent = 3
}

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void CreateDirectoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void CreateRepositoryCompletedEventHandler(object sender, CreateRepositoryCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void GetRepositoriesCompletedEventHandler(object sender, GetRepositoriesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void GrantGroupPermissionOnRepositoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void GrantUserPermissionOnRepositoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void RemoveRepositoryByGuidCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void RemoveRepositoryCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

[GeneratedCode("wsdl", "4.0.30319.17929")]
public delegate void RemoveRepositoryPermissionsCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
