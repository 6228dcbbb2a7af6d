using System;

namespace Solredex.CC.MainModel
{
    /// <summary>
    /// Base of the models that go over the wire; marked Serializable so that a derived model
    /// such as FileTransferModel can be serialized.
    /// </summary>
    [Serializable]
    public class ModeBase
    {
    }
}
