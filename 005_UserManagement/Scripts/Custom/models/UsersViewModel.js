/* The user dialog (templates/AddUserDialog, _EditUserForm): fills the form from a user of api/users and saves it
   (POST for a new user, PUT otherwise) with the roles to add (GroupsForSave) and to leave (GroupsForRemove). */
um.userForm = function (user) {
    var form = $('#user-form'), had = user.Groups || {};
    form.find('[name]').each(function () { $(this).val(user[this.name] == null ? '' : user[this.name]); });
    um.call('GET', 'api/roles', { PageSize: 200 }).done(function (r) {
        var box = form.find('.groups');
        $.each(r.Items, function (i, g) {
            box.append($('<label/>').append($('<input type="checkbox" class="group"/>').val(g.GroupId).prop('checked', g.GroupId in had), ' ', document.createTextNode(g.GroupName)));
        });
    });
    form.find('.close').click(function () { $('#dialog').empty(); });
    form.submit(function (e) {
        e.preventDefault();
        var model = {}, add = [], remove = [];
        form.find('[name]').each(function () { model[this.name] = $(this).val(); });
        model.AuthType = parseInt(model.AuthType, 10);
        form.find('input.group').each(function () {
            if (this.checked && !(this.value in had)) add.push(this.value);
            if (!this.checked && this.value in had) remove.push(this.value);
        });
        model.GroupsForSave = add.join(',');
        model.GroupsForRemove = remove.join(',');
        um.call(model.UserId ? 'PUT' : 'POST', 'api/users' + (model.UserId ? '/' + model.UserId : ''), model)
            .done(function () { $('#dialog').empty(); um.done('Saved'); um.users(); })
            .fail(function (xhr) { try { form.find('.error').text(JSON.parse(xhr.responseText).Message); } catch (e) { } });
    });
};
