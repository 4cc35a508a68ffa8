<%@ Page Language="C#" AutoEventWireup="true" Inherits="nemsis3WS.HealthCheck" %><%= RetString %>
