<%@ Application Inherits="WebApiOdataDefault.WebApiApplication" %>
