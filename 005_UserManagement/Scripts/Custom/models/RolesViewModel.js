/* The role dialog (templates/AddGroupDialog, _EditGroupForm): the role's name and its members; saves the members to
   add (UsersForSave) and to remove (UsersForRemove). */
um.roleForm = function (role) {
    var form = $('#role-form'), had = {};
    $.each(role.Users || [], function (i, u) { had[u.UserId] = true; });
    form.find('[name=GroupId]').val(role.GroupId || '');
    form.find('[name=GroupName]').val(role.GroupName || '');
    um.call('GET', 'api/users', { PageSize: 200 }).done(function (r) {
        var box = form.find('.members');
        $.each(r.Items, function (i, u) {
            box.append($('<label/>').append($('<input type="checkbox" class="member"/>').val(u.UserId).prop('checked', !!had[u.UserId]), ' ', document.createTextNode(u.UserName)));
        });
    });
    form.find('.close').click(function () { $('#dialog').empty(); });
    form.submit(function (e) {
        e.preventDefault();
        var add = [], remove = [];
        form.find('input.member').each(function () {
            if (this.checked && !had[this.value]) add.push(this.value);
            if (!this.checked && had[this.value]) remove.push(this.value);
        });
        var model = { GroupId: form.find('[name=GroupId]').val(), GroupName: form.find('[name=GroupName]').val(), UsersForSave: add.join(','), UsersForRemove: remove.join(',') };
        um.call(model.GroupId ? 'PUT' : 'POST', 'api/roles' + (model.GroupId ? '/' + model.GroupId : ''), model)
            .done(function () { $('#dialog').empty(); um.done('Saved'); um.roles(); })
            .fail(function (xhr) { try { form.find('.error').text(JSON.parse(xhr.responseText).Message); } catch (e) { } });
    });
};
