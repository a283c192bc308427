/* User management (005): the tabs of Home/Index over the controllers' JSON (api/users, api/roles, api/sessions,
   api/ldaptasks, LdapSync, Licensing). The user and role dialogs come from templates/AddUserDialog and
   templates/AddGroupDialog with their model scripts (models/UsersViewModel.js, models/RolesViewModel.js). */
var um = (function ($) {
    var base, status;
    function url(path) { return base + path; }
    function failed(xhr) {
        if (xhr.status === 401) { window.location = $('body').data('login-url'); return; }
        var m; try { m = JSON.parse(xhr.responseText).Message; } catch (e) { m = xhr.responseText || xhr.statusText; }
        status.addClass('error').text(m);
    }
    function call(method, path, data) {
        return $.ajax({ type: method, url: url(path), dataType: 'json', contentType: 'application/json',
            data: data === undefined ? undefined : JSON.stringify(data) }).fail(failed);
    }
    function done(m) { status.removeClass('error').text(m || 'Done'); }
    function can(item, permission) { return $.inArray(permission, item.Permissions || []) >= 0; }
    function row(table, cells, actions) {
        var tr = $('<tr/>');
        $.each(cells, function (i, c) { tr.append($('<td/>').text(c == null ? '' : c)); });
        var td = $('<td/>').appendTo(tr);
        $.each(actions, function (i, a) { if (a) td.append($('<button type="button"/>').text(a[0]).click(a[1]), ' '); });
        $(table + ' tbody').append(tr);
    }
    function dialog(template, then) {
        $('#dialog').load(url('templates/' + template), then);
    }
    var self = {
        call: call, done: done, url: url, dialog: dialog,
        users: function () {
            var q = $('section[data-tab=0] [name=UserName]').val();
            call('GET', 'api/users', { UserName: q, PageSize: 200 }).done(function (r) {
                $('#users tbody').empty();
                $.each(r.Items, function (i, u) {
                    row('#users', [u.UserName, u.FirstName + ' ' + u.LastName, u.Email, u.IsOnline ? 'yes' : ''], [
                        can(u, 'user.edit') && ['Edit', function () { call('GET', 'api/users/' + u.UserId).done(function (user) { dialog('AddUserDialog', function () { um.userForm(user); }); }); }],
                        can(u, 'user.delete') && ['Delete', function () { if (confirm('Delete ' + u.UserName + '?')) call('DELETE', 'api/users/' + u.UserId).done(function () { done(); self.users(); }); }]
                    ]);
                });
            });
        },
        roles: function () {
            call('GET', 'api/roles', { PageSize: 200 }).done(function (r) {
                $('#roles tbody').empty();
                $.each(r.Items, function (i, g) {
                    row('#roles', [g.GroupName, g.CountMembers], [
                        can(g, 'role.edit') && ['Edit', function () { call('GET', 'api/roles/' + g.GroupId).done(function (role) { dialog('AddGroupDialog', function () { um.roleForm(role); }); }); }],
                        can(g, 'role.delete') && ['Delete', function () { if (confirm('Delete ' + g.GroupName + '?')) call('DELETE', 'api/roles/' + g.GroupId).done(function () { done(); self.roles(); }); }]
                    ]);
                });
            });
        },
        sessions: function () {
            call('GET', 'api/sessions').done(function (r) {
                $('#sessions tbody').empty();
                $.each(r.Items, function (i, s) {
                    row('#sessions', [s.UserName], [can(s, 'session.remove') && ['End session', function () {
                        call('DELETE', 'api/sessions/' + s.UserId).done(function () { done(); self.sessions(); });
                    }]]);
                });
            });
        },
        ldap: function () {
            call('GET', 'api/ldaptasks').done(function (tasks) {
                $('#ldap tbody').empty();
                $.each(tasks, function (i, t) {
                    row('#ldap', [t.GroupName, t.LdapUrlValue], [
                        ['Edit', function () { call('GET', 'api/ldaptasks/' + t.TaskId).done(function (m) {
                            $('#ldap-task [name]').each(function () { this.type === 'checkbox' ? this.checked = !!m[this.name] : $(this).val(m[this.name] == null ? '' : m[this.name]); });
                        }); }],
                        ['Delete', function () { call('DELETE', 'api/ldaptasks/' + t.TaskId).done(function () { done(); self.ldap(); }); }]
                    ]);
                });
            });
            $.getJSON(url('LdapSync/Status')).done(function (s) { $('#ldap-status').text('Last run ' + s.message + ', ' + s.progress + '%'); });
        },
        licensing: function () {
            $.getJSON(url('Licensing/Index')).fail(failed).done(function (m) {
                $('#licenses tbody, #bundles tbody').empty();
                $.each(m.Licenses, function (i, l) { row('#licenses', [l.Name, l.DueDate, l.Seats], []); });
                $.each(m.Users, function (i, u) {
                    var select = $('<select/>');
                    $.each(m.BundleNames, function (j, b) { select.append($('<option/>').text(b).prop('selected', b === u.BundleName)); });
                    select.change(function () {
                        $.ajax({ type: 'PUT', url: url('Licensing/UpdateUserBundle?userId=' + encodeURIComponent(u.UserId) + '&bundleName=' + encodeURIComponent(select.val())) })
                            .done(function () { done(); }).fail(failed);
                    });
                    $('#bundles tbody').append($('<tr/>').append($('<td/>').text(u.UserName), $('<td/>').append(select)));
                });
            });
        }
    };
    var loaders = [self.users, self.roles, self.sessions, self.ldap, self.licensing];
    function show(tab) {
        $('section[data-tab]').hide().filter('[data-tab=' + tab + ']').show();
        loaders[tab]();
    }
    $(function () {
        base = $('body').data('base');
        status = $('.status');
        $('#tabs button').click(function () { show($(this).data('tab')); });
        $('section[data-tab=0] form.search').submit(function (e) { e.preventDefault(); self.users(); });
        $('#add-user').click(function () { dialog('AddUserDialog', function () { um.userForm({ AuthType: 0, Groups: {} }); }); });
        $('#add-role').click(function () { dialog('AddGroupDialog', function () { um.roleForm({ Users: [] }); }); });
        function ldapModel() {
            var m = {};
            $('#ldap-task [name]').each(function () { m[this.name] = this.type === 'checkbox' ? this.checked : $(this).val(); });
            return m;
        }
        $('#ldap-task').submit(function (e) {
            e.preventDefault();
            var m = ldapModel();
            call(m.TaskId ? 'PUT' : 'POST', 'api/ldaptasks' + (m.TaskId ? '/' + m.TaskId : ''), m).done(function () { done('Saved'); self.ldap(); });
        });
        $('#ldap-validate').click(function () {
            $.post(url('LdapSync/Validate'), ldapModel()).fail(failed).done(function (r) {
                $('#ldap-task .result').text(r.Success ? r.UserCount + ' users, e.g. ' + (r.Top10UserNames || []).join(', ') : (r.ErrorMessage || 'Not valid'));
            });
        });
        $('#ldap-start').click(function () { $.get(url('LdapSync/Start')).done(function () { done('Started'); self.ldap(); }).fail(failed); });
        show($('body').data('tab'));
    });
    return self;
})(jQuery);
