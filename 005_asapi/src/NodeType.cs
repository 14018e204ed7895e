namespace asapi {

/// <summary>
/// Kind of a link panel node; see AsapiLinkPanel.LinkNodeInfo.type().
/// </summary>
public enum NodeType {
  CATEGORY_NODE_TYPE,
  UIELEMENT_NODE_TYPE
}

}
