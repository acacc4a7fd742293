create table bookedproperty(bproperty_id integer, bkuser_id integer, propertyname text, city text, price integer);
insert into bookedproperty values(1, 1, 'Villa', 'Goa', 5000), (2, 1, 'Cottage', 'Shimla', 3000), (3, 2, 'Flat', 'Pune', 2000);
